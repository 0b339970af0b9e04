/*
 * Collects context about a denied permission and writes it to the platform log at a level fixed
 * when the instance is made. A static factory picks the level. The chained For and On calls
 * forward each value into one private WriteablePermissionErrorInfo and return this. Log builds the
 * message last, so context must be set before Log is called. A callback set by WithMessage
 * replaces the default text built by the error info.
 */
using System;
using JaltaVex.Common;

namespace JaltaVex.Permissions.Error;

public class PermissionDeniedLogger : IPermissionErrorInfo<PermissionDeniedLogger>
{
    private readonly WriteablePermissionErrorInfo _errorInfo;
    private readonly LogLevel _logLevel;
    private Func<PermissionErrorInfo, string>? _customMessage;

    public static PermissionDeniedLogger Warn(Permission permission, string action)
    {
        return new PermissionDeniedLogger(LogLevel.Warn, permission, action);
    }

    public static PermissionDeniedLogger Error(Permission permission, string action)
    {
        return new PermissionDeniedLogger(LogLevel.Error, permission, action);
    }

    public static PermissionDeniedLogger Info(Permission permission, string action)
    {
        return new PermissionDeniedLogger(LogLevel.Info, permission, action);
    }

    public static PermissionDeniedLogger Debug(Permission permission, string action)
    {
        return new PermissionDeniedLogger(LogLevel.Debug, permission, action);
    }

    /// <summary>
    /// Temp logs at Debug, the same level as the Debug factory.
    /// </summary>
    public static PermissionDeniedLogger Temp(Permission permission, string action)
    {
        return new PermissionDeniedLogger(LogLevel.Debug, permission, action);
    }

    private PermissionDeniedLogger(LogLevel logLevel, Permission permission, string action)
    {
        _logLevel = logLevel;
        _errorInfo = new WriteablePermissionErrorInfo(permission, action);
    }

    public PermissionErrorInfo ErrorInfo => _errorInfo;

    /// <summary>
    /// Evaluated on each read, so it reflects every For or On call made so far; the custom callback
    /// receives the same error info object that holds that context.
    /// </summary>
    public string Message => _customMessage == null ? _errorInfo.Message : _customMessage(_errorInfo);

    public PermissionDeniedLogger OnLayer(PermissionLayer layer)
    {
        _errorInfo.OnLayer(layer);
        return this;
    }

    public PermissionDeniedLogger ForOrg(string orgId)
    {
        _errorInfo.ForOrg(orgId);
        return this;
    }

    public PermissionDeniedLogger ForUser(string userName)
    {
        _errorInfo.ForUser(userName);
        return this;
    }

    public PermissionDeniedLogger ForFolder(FolderId folderId)
    {
        _errorInfo.ForFolder(folderId);
        return this;
    }

    public PermissionDeniedLogger ForGroup(Guid groupUID)
    {
        _errorInfo.ForGroup(groupUID);
        return this;
    }

    public PermissionDeniedLogger ForStudyDBID(string studyDBID)
    {
        _errorInfo.ForStudyDBID(studyDBID);
        return this;
    }

    public PermissionDeniedLogger ForStudyOUID(string studyOUID)
    {
        _errorInfo.ForStudyOUID(studyOUID);
        return this;
    }

    /// <summary>
    /// Only one custom message is kept, so a later call replaces the earlier callback; while the
    /// field is null, Message falls back to the default text.
    /// </summary>
    public PermissionDeniedLogger WithMessage(Func<PermissionErrorInfo, string> customMessage)
    {
        _customMessage = customMessage;
        return this;
    }

    /// <summary>
    /// Message is read once so the logged text and the returned text are identical even if a custom
    /// callback would produce different text on each call.
    /// </summary>
    public string Log()
    {
        var message = Message;
        PlatformLogger.Log(_logLevel, message);
        return message;
    }
}
