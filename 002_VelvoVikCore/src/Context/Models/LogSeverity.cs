namespace Velvovik.Core.Context.Models
{
    /**
     * Logging severities.
     * Should be kept in sync with Android's Log.<severity> params.
     */
    public enum LogSeverity
    {
        /// <summary>
        /// Values 2 to 7 follow the Android sync rule, so keep them explicit and unchanged.
        /// </summary>
        VERBOSE = 2,
        DEBUG = 3,
        INFO = 4,
        WARNING = 5,
        ERROR = 6,
        ASSERT = 7,
    }
}
