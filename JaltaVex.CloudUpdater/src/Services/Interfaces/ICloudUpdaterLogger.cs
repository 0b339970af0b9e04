/*
 * Declares the logging calls used by the updater services and the log file's path.
 */
using System;

namespace JaltaVex.CloudUpdater.Services.Interfaces;

public interface ICloudUpdaterLogger
{
    string FilePath { get; }

    void LogWarn(string message);
    void LogWarn(string message, Exception exception);
    void LogError(Exception exception);
    void LogError(string message);
    void LogInfo(string message);
    void LogDebug(string message);
}
