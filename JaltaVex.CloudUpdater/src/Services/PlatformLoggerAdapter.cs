/*
 * Adapts the static PlatformLogger to ICloudUpdaterLogger. The constructor installs the given
 * SimpleFileLogger as PlatformLogger.Logger and copies its file path, and each method forwards
 * unchanged to the matching static call.
 */
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Common;
using System;

namespace JaltaVex.CloudUpdater.Services;

public class PlatformLoggerAdapter : ICloudUpdaterLogger
{
    public string FilePath { get; }

    public PlatformLoggerAdapter(SimpleFileLogger logger)
    {
        if (logger == null)
        {
            throw new ArgumentNullException(nameof(logger));
        }

        FilePath = logger.FilePath;
        // This is a static assignment, so constructing another adapter replaces the logger for
        // every PlatformLogger caller in the process.
        PlatformLogger.Logger = logger;
    }

    public void LogWarn(string message)
    {
        PlatformLogger.LogWarn(message);
    }

    public void LogWarn(string message, Exception exception)
    {
        PlatformLogger.LogWarn(message, exception);
    }

    public void LogError(Exception exception)
    {
        PlatformLogger.LogErr(exception);
    }

    public void LogError(string message)
    {
        PlatformLogger.LogErr(message);
    }

    public void LogInfo(string message)
    {
        PlatformLogger.LogInfo(message);
    }

    public void LogDebug(string message)
    {
        PlatformLogger.LogDebug(message);
    }
}
