/*
 * Log severity levels rise from Info at 0 to Fatal at 3.
 */
namespace Framework
{
    public enum LogLevel
    {
        Info = 0,
        Warn = 1,
        Error = 2,
        Fatal = 3,
    }
}
