// Stand-in for UnityEngine.Debug: log lines go to the console and to Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
            Application.RaiseLog(Convert.ToString(message), LogType.Log);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
            Application.RaiseLog(Convert.ToString(message), LogType.Warning);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
            Application.RaiseLog(Convert.ToString(message), LogType.Error);
        }
    }
}
