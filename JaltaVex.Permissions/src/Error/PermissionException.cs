/*
 * Exception form of a permission denial, carrying the same chainable context as the logger but
 * surfacing it through Message. Being a SecurityException, it is caught by handlers for that base
 * type. The For and On calls must happen before it is thrown, since Message is built from the
 * private error info when read.
 */
using System;
using System.Security;

namespace JaltaVex.Permissions.Error;

/// <summary>
///     Thrown for permission denied in cases where we REALLY want to make sure someone doesn't slip through
/// </summary>
public class PermissionException : SecurityException, IPermissionErrorInfo<PermissionException>
{
    private readonly WriteablePermissionErrorInfo _errorInfo;
    private Func<PermissionErrorInfo, string>? _customMessage;

    /// <summary>
    /// The base SecurityException is built with its parameterless constructor; the overridden
    /// Message below supplies the text.
    /// </summary>
    public PermissionException(Permission permission, string action)
    {
        _errorInfo = new WriteablePermissionErrorInfo(permission, action);
    }

    public PermissionErrorInfo ErrorInfo => _errorInfo;

    /// <summary>
    /// Overrides the base text so catchers and loggers see the built permission message, or the
    /// custom one when WithMessage was called.
    /// </summary>
    public override string Message => _customMessage == null ? _errorInfo.Message : _customMessage(_errorInfo);

    public PermissionException OnLayer(PermissionLayer layer)
    {
        _errorInfo.OnLayer(layer);
        return this;
    }

    public PermissionException ForOrg(string orgId)
    {
        _errorInfo.ForOrg(orgId);
        return this;
    }

    public PermissionException ForUser(string userName)
    {
        _errorInfo.ForUser(userName);
        return this;
    }

    public PermissionException ForFolder(FolderId folderId)
    {
        _errorInfo.ForFolder(folderId);
        return this;
    }

    public PermissionException ForGroup(Guid groupUID)
    {
        _errorInfo.ForGroup(groupUID);
        return this;
    }

    public PermissionException ForStudyDBID(string studyDBID)
    {
        _errorInfo.ForStudyDBID(studyDBID);
        return this;
    }

    public PermissionException ForStudyOUID(string studyOUID)
    {
        _errorInfo.ForStudyOUID(studyOUID);
        return this;
    }

    public PermissionException WithMessage(Func<PermissionErrorInfo, string> customMessage)
    {
        _customMessage = customMessage;
        return this;
    }
}
