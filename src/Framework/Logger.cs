/*
 * Keeps the log level passed at construction; only the constructor sets it.
 */
namespace Framework
{
    public class Logger
    {
        public Logger(string name, LogLevel level)
        {
            this.level = level;
        }

        public LogLevel level { get; private set; }
    }
}
