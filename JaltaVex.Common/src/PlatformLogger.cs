/*
 * Funnels every overload through one Log method, which passes the level and message to whatever
 * logger is currently in the Logger property; the overloads that take a message and an exception
 * join the two into one string.
 */
using System;

namespace JaltaVex.Common
{
    /// <summary>
    /// Process-wide logging entry point; every call goes to the ILogger set in Logger, and nothing
    /// is written while none is set.
    /// </summary>
    public static class PlatformLogger
    {
        public static ILogger Logger { get; set; }

        public static void Log(LogLevel level, object message)
        {
            // The null-conditional reads Logger only once, so setting it to null from another
            // thread between the check and the call cannot throw.
            Logger?.Log(level, message);
        }

        public static void Log(object message) => Log(LogLevel.Info, message);
        public static void LogDebug(string message) => Log(LogLevel.Debug, message);
        public static void LogInfo(string message) => Log(LogLevel.Info, message);
        public static void LogWarn(string message) => Log(LogLevel.Warn, message);
        public static void LogWarn(Exception exception) => Log(LogLevel.Warn, exception);
        /// <summary>
        /// The exception is turned into text with its ToString and appended after one space, so the
        /// logger gets a single string, not the exception object.
        /// </summary>
        public static void LogWarn(string message, Exception exception) => Log(LogLevel.Warn, message + " " + exception);
        public static void LogErr(string message) => Log(LogLevel.Error, message);
        public static void LogErr(Exception exception) => Log(LogLevel.Error, exception);
        public static void LogErr(string message, Exception exception) => Log(LogLevel.Error, message + " " + exception);
    }
}
