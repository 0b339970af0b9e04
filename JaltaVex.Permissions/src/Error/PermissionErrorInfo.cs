/*
 * Holds the context of one permission denial and renders it as a single readable message. The
 * permission and action are fixed at construction. The other fields have protected setters, so
 * only subclasses such as the writeable variant fill them in. Message picks a study template or a
 * layer template, and LayerInfo and StudyInfo format only the fields that matter for the chosen
 * case.
 */
using System;

namespace JaltaVex.Permissions.Error;

public class PermissionErrorInfo
{
    /// <summary>
    /// Defaults to the Users layer when no layer is set.
    /// </summary>
    public PermissionLayer Layer { get; protected set; } = PermissionLayer.Users;

    public PermissionErrorInfo(Permission permission, string action)
    {
        Permission = permission;
        Action = action;
    }

    public Permission Permission { get; private set; }
    public string Action { get; private set; }
    public string? OrgId { get; protected set; }
    public string? UserName { get; protected set; }
    public FolderId? FolderId { get; protected set; }
    public Guid? GroupUID { get; protected set; }
    public string? StudyDBID { get; protected set; }
    public string? StudyOUID { get; protected set; }
    /// <summary>
    /// A StudyDBID of "0" counts as no study, so a zero database ID alone does not switch the
    /// message to the study template.
    /// </summary>
    public bool HasStudy => (!string.IsNullOrEmpty(StudyDBID) && StudyDBID != "0") || !string.IsNullOrEmpty(StudyOUID);

    public PermissionErrorInfo ErrorInfo => this;

    public string Message => HasStudy
        ? $@"PRM - Not Permitted: Permission ""{Permission.Name}"" ({Permission.ID}) is required via study permissions checker to ""{Action}"" for {StudyInfo}, {LayerInfo}"
        : $@"PRM - Not Permitted: Permission ""{Permission.Name}"" ({Permission.ID}) is required to ""{Action}"" for {LayerInfo}";

    /// <summary>
    /// Example: layer Groups with no GroupUID and no OrgId gives "Group"; with only OrgId "o1" set
    /// it gives Group (GroupUID=?, OrgId="o1"). Any layer outside the four named ones yields the
    /// unknown-layer text.
    /// </summary>
    private string LayerInfo
    {
        get
        {
            var isOrgNull = string.IsNullOrEmpty(OrgId);
            var orgInfo = $@"OrgId={Value(OrgId)}";
            return Layer switch
            {
                PermissionLayer.Org =>
                    isOrgNull
                        ? $"Org"
                        : $"Org ({orgInfo})",
                PermissionLayer.Groups =>
                    !GroupUID.HasValue && isOrgNull
                        ? "Group"
                        : $"Group (GroupUID={Value(GroupUID)}, {orgInfo})",
                PermissionLayer.Users =>
                    string.IsNullOrEmpty(UserName) && isOrgNull
                        ? "User"
                        : $"User (UserName={Value(UserName)}, {orgInfo})",
                PermissionLayer.Folders =>
                    string.IsNullOrEmpty(FolderId?.VFolderId) && string.IsNullOrEmpty(UserName) && isOrgNull
                        ? "Folder"
                        : $"Folder (FolderId={Value(FolderId)}, UserName={Value(UserName)}, {orgInfo})",
                _ => "[UNKNOWN LAYER!]"
            };
        }
    }

    private string StudyInfo
    {
        get
        {
            // StudyDBID wins over StudyOUID when both are set, and "0" is skipped here just as in
            // HasStudy.
            if (!string.IsNullOrEmpty(StudyDBID) && StudyDBID != "0")
                return $"StudyDBID={Value(StudyDBID)}";
            if (!string.IsNullOrEmpty(StudyOUID))
                return $"StudyOUID={Value(StudyOUID)}";
            return "";
        }
    }

    /// <summary>
    /// Quotes a present value and shows a missing one as ?; an empty string is not null, so it
    /// prints as a pair of quotes.
    /// </summary>
    private string Value<T>(T? var)
    {
        return var == null ? "?" : $@"""{var}""";
    }
}
