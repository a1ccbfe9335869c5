namespace Framework
{
    public class Logger
    {
        public Logger(string name, LogLevel level)
        {
            this.name = name;
            this.level = level;
        }

        public string name { get; private set; }

        public LogLevel level { get; private set; }
    }
}
