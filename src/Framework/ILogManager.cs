/*
 * Part of LogManager's surface: the on and print switches plus Info, Warn and Error.
 */
namespace Framework
{
    public interface ILogManager : IManager
    {
        bool enabled { get; set; }
        bool isPrint { get; set; }
        bool isPrintToScreen { get; set; }
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string name, string message);
    }
}
