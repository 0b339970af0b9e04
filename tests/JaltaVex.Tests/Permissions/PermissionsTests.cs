/*
 * Checks the permission catalogue and its error text. Lookups by ID return the shared static
 * Permission instances. FolderId converts to and from a prefixed string in JSON.
 * PermissionException and PermissionDeniedLogger build their messages from chained For calls,
 * writing ? for any value not supplied.
 */
using JaltaVex.Common;
using JaltaVex.Permissions;
using JaltaVex.Permissions.Error;
using Newtonsoft.Json;

namespace JaltaVex.Tests.Permissions;

public class PermissionsTests
{
    [Fact]
    public void Catalogue_lookup_folder_json_and_denial()
    {
        // GetByID returns the registered instance itself, as Assert.Same checks below.
        var permission = PermissionsRegistration.GetByID("CanDeleteStudy");
        // A folder ID is read from a plain JSON string; the SITE- prefix makes it a site with ID
        // 7.
        var folder = JsonConvert.DeserializeObject<FolderId>("\"SITE-7\"");
        // Each For call adds context to the message; no org was set, so it prints as ?.
        var denial = new PermissionException(permission, "delete").ForFolder(folder).ForUser("bob");

        Assert.Same(JaltaVex.Permissions.Permissions.CanDeleteStudy, permission);
        Assert.Equal("Can Delete Study", permission.Name);
        Assert.Equal(new[] { JaltaVex.Permissions.Permissions.CanViewPatientInfo }, permission.Dependencies);
        Assert.True(folder.IsSite);
        Assert.Equal("7", folder.SiteId);
        Assert.Equal("\"SITE-7\"", JsonConvert.SerializeObject(folder));
        Assert.Equal(@"PRM - Not Permitted: Permission ""Can Delete Study"" (CanDeleteStudy) is required to ""delete"" for Folder (FolderId=""SITE-7"", UserName=""bob"", OrgId=?)", denial.Message);
    }

    [Fact]
    public void Builder_rules_and_duplicate_ids()
    {
        // Dependencies are fixed per permission: EnableStudyMerge needs CanAccessFolder, which
        // itself needs nothing.
        Assert.Equal(new[] { JaltaVex.Permissions.Permissions.CanAccessFolder }, JaltaVex.Permissions.Permissions.EnableStudyMerge.Dependencies);
        Assert.Empty(JaltaVex.Permissions.Permissions.CanAccessFolder.Dependencies);
        // CanViewRIS is not offered on the Folders layer.
        Assert.DoesNotContain(PermissionLayer.Folders, JaltaVex.Permissions.Permissions.CanViewRIS.ShowOnLayers);
        Assert.Equal("Can View RIS", JaltaVex.Permissions.Permissions.CanViewRIS.Name);
        Assert.Null(PermissionsRegistration.GetByID("NoSuchRight"));
        // Creating a permission with an ID already registered throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => new Permission(JaltaVex.Permissions.Permissions.CanViewRIS.ID, false));
    }

    [Fact]
    public void Folder_ids_by_kind()
    {
        // Undefined maps to the default FolderId rather than to a real folder.
        Assert.Equal(default, FolderId.ForSystemVirtualFolder(SystemVirtualFolderType.Undefined));
        Assert.Equal(SystemVirtualFolderType.AssignedToMe, FolderId.ForSystemVirtualFolder(SystemVirtualFolderType.AssignedToMe).SystemVirtualFolderType);
        var subscription = FolderId.ForTeleradiologySubscription("42");
        Assert.False(subscription.IsSite);
        // The string ID 42 is also exposed as a long.
        Assert.Equal(42, subscription.TeleradiologySubscriptionDBIDLong);
        // JSON null gives the default FolderId.
        Assert.Equal(default, JsonConvert.DeserializeObject<FolderId>("null"));
        // An object with a FolderId property is accepted too, and SUB-42 equals the ID made from
        // subscription 42.
        Assert.Equal(subscription, JsonConvert.DeserializeObject<FolderId>("{\"FolderId\":\"SUB-42\"}"));
    }

    [Fact]
    public void Denial_on_study_without_folder_logs_layer_with_unknowns()
    {
        // Log returns the message it wrote: it includes the study-permissions-checker wording and
        // the StudyDBID, and ends at the word Folder.
        var message = PermissionDeniedLogger.Temp(JaltaVex.Permissions.Permissions.CanReport, "report").ForStudyDBID("9").Log();
        // A StudyDBID of 0 counts as no study, so only the folder section appears, with org o1 and
        // ? for the rest.
        var noStudy = PermissionDeniedLogger.Warn(JaltaVex.Permissions.Permissions.CanReport, "report").ForStudyDBID("0").ForOrg("o1");

        Assert.Equal(@"PRM - Not Permitted: Permission ""Can Report"" (CanReport) is required via study permissions checker to ""report"" for StudyDBID=""9"", Folder", message);
        Assert.Equal(@"PRM - Not Permitted: Permission ""Can Report"" (CanReport) is required to ""report"" for Folder (FolderId=?, UserName=?, OrgId=""o1"")", noStudy.Message);
    }
}
