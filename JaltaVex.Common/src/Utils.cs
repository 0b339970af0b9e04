/*
 * Converts log levels between the LogLevel enum, a plain 0 to 5 scale, and the core severity scale
 * of -1 to 5 listed below. ConvertLogLevel(LogLevel) and ConvertLogLevel(int) are exact inverses
 * for All and Debug through Fatal. The two core-scale conversions do not round-trip, because
 * several values collapse into one on the way.
 */
namespace JaltaVex.Common
{
    /// <summary>
    /// Util class hold the utility/common function and methods
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Maps a LogLevel to 1 (Debug) through 5 (Fatal); All and any other value give 0.
        /// </summary>
        public static int ConvertLogLevel(LogLevel category)
        {
            // Starts at 0, so LogLevel.All, and any enum value without a case, leaves the switch
            // unchanged and returns 0.
            var iCategory = 0;
            switch (category)
            {
                case LogLevel.Debug:
                    iCategory = 1;
                    break;
                case LogLevel.Info:
                    iCategory = 2;
                    break;
                case LogLevel.Warn:
                    iCategory = 3;
                    break;
                case LogLevel.Error:
                    iCategory = 4;
                    break;
                case LogLevel.Fatal:
                    iCategory = 5;
                    break;
            }
            return iCategory;
        }


        /// <summary>
        /// Inverse of the mapping above; numbers outside 0 to 5 give LogLevel.All.
        /// </summary>
        public static LogLevel ConvertLogLevel(int category)
        {
            // Defaults to All, so numbers with no case, such as 6 or -2, return All just as 0
            // does.
            var level = LogLevel.All;
            switch (category)
            {
                case 0:
                    level = LogLevel.All;
                    break;
                case 1:
                    level = LogLevel.Debug;
                    break;
                case 2:
                    level = LogLevel.Info;
                    break;
                case 3:
                    level = LogLevel.Warn;
                    break;
                case 4:
                    level = LogLevel.Error;
                    break;
                case 5:
                    level = LogLevel.Fatal;
                    break;
            }
            return level;
        }

        /// <summary>
        /// -1 = Emergency
        /// 0 = Alert
        /// 1 = Error
        /// 2 = Warning
        /// 3 = Info
        /// 4 = Timing
        /// 5 = Debug from PELMERIA core
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public static LogLevel ConvertLogLevelFromPELMERIACore(this int category)
        {
            // Values outside -1 to 5 keep this All default, the same result that 5 (the most
            // verbose core level) gives.
            var level = LogLevel.All;
            switch (category)
            {
                case -1:
                    level = LogLevel.Fatal;
                    break;
                case 0:
                    level = LogLevel.Error;
                    break;
                case 1:
                    level = LogLevel.Warn;
                    break;
                case 2:
                    level = LogLevel.Info;
                    break;
                case 3:
                    // Core Info (3) and Timing (4) both become Debug, one level lower than their
                    // names suggest, because the enum has no separate Timing level.
                    level = LogLevel.Debug;
                    break;
                case 4:
                    level = LogLevel.Debug;
                    break;
                case 5:
                    level = LogLevel.All;
                    break;
            }
            return level;
        }

        /// <summary>
        /// -1 = Emergency
        /// 0 = Alert
        /// 1 = Error
        /// 2 = Warning
        /// 3 = Info
        /// 4 = Timing
        /// 5 = Debug from PELMERIA core
        /// </summary>
        /// <param name="l"></param>
        /// <returns></returns>
        public static int ConvertLogLevelToSeverityLevel(LogLevel l)
        {
            // Defaults to 5, so any LogLevel without a case is treated as the most verbose
            // severity.
            var ret = 5;
            switch (l)
            {
                case LogLevel.All:
                    ret = 5;
                    break;
                case LogLevel.Debug:
                    ret = 3;
                    break;
                case LogLevel.Info:
                    ret = 2;
                    break;
                case LogLevel.Warn:
                    ret = 1;
                    break;
                // Error and Fatal both give 0, so a round trip loses detail: -1 becomes Fatal and
                // comes back as 0, and 4 becomes Debug and comes back as 3.
                case LogLevel.Error:
                    ret = 0;
                    break;
                case LogLevel.Fatal:
                    ret = 0;
                    break;
            }

            return ret;
        }        
    }
}
