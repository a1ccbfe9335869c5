/*
 * Central logging service. Log filters by the enabled switch and by per-name logger levels, then
 * routes each message to up to four sinks: the Unity console by severity, a 20-line on-screen
 * buffer drawn by OnGUI, a text buffer that Update appends to log.txt, and, for Error and above,
 * an HTTP post of the shared LogItem. Separately, isCatchLog subscribes to Unity's
 * logMessageReceived and forwards every message to logCallback. When both isPrint and isCatchLog
 * are on, the manager's own console output comes back through that event too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using UnityEngine;

namespace Framework
{
    public class LogManager : Manager, ILogManager
    {
        /// <summary>
        /// The screen buffer keeps this many of the newest lines, and each line is drawn
        /// SCREEN_LINE_HEIGHT pixels below the one before.
        /// </summary>
        private const int SCREEN_LINES = 20;
        private const float SCREEN_LINE_HEIGHT = 20f;

        /// <summary>
        /// Loggers registered by name; messages under a name with no entry pass without level
        /// filtering.
        /// </summary>
        private Dictionary<string, Logger> _loggers = new Dictionary<string, Logger>();
        private List<string> _screenLines = new List<string>();
        /// <summary>
        /// Formatted lines waiting for the next Update to write them to the file.
        /// </summary>
        private StringBuilder _unsaved = new StringBuilder();
        private bool _isCatchLog;

        public LogManager()
        {
            // Logging, console printing and saving to file start on; screen printing, sending and
            // catching start off.
            enabled = true;
            isPrint = true;
            isSaveLog = true;
            logItem = new LogItem();
        }

        public bool enabled { get; set; }
        public bool isPrint { get; set; }
        public bool isPrintToScreen { get; set; }
        public bool isSaveLog { get; set; }
        public bool isSendLog { get; set; }
        public LogCallbackHandler logCallback { get; set; }
        public string logUrl { get; set; }
        public LogItem logItem { get; set; }

        /// <summary>
        /// Catches every engine log message and hands it to logCallback.
        /// </summary>
        public bool isCatchLog
        {
            get { return _isCatchLog; }
            set
            {
                // Returning early on an unchanged value keeps the handler from being added twice,
                // which would deliver each message twice.
                if (value == _isCatchLog)
                {
                    return;
                }
                _isCatchLog = value;
                if (value)
                {
                    Application.logMessageReceived += OnLogMessageReceived;
                }
                else
                {
                    Application.logMessageReceived -= OnLogMessageReceived;
                }
            }
        }

        public Logger RegisterLogger(string name)
        {
            return RegisterLogger(name, LogLevel.Info);
        }

        public Logger RegisterLogger(string name, LogLevel level)
        {
            Logger logger = new Logger(name, level);
            // Replaces any logger already registered under that name.
            _loggers[name] = logger;
            return logger;
        }

        public Logger UnregisterLogger(string name)
        {
            Logger logger;
            if (_loggers.TryGetValue(name, out logger))
            {
                _loggers.Remove(name);
            }
            // Null when the name was not registered.
            return logger;
        }

        public void Info(string message)
        {
            Log(null, LogLevel.Info, message);
        }

        public void Info(string name, string message)
        {
            Log(name, LogLevel.Info, message);
        }

        public void Warn(string message)
        {
            Log(null, LogLevel.Warn, message);
        }

        public void Warn(string name, string message)
        {
            Log(name, LogLevel.Warn, message);
        }

        public void Error(string message)
        {
            Log(null, LogLevel.Error, message);
        }

        public void Error(string name, string message)
        {
            Log(name, LogLevel.Error, message);
        }

        public void Fatal(string message)
        {
            Log(null, LogLevel.Fatal, message);
        }

        public void Fatal(string name, string message)
        {
            Log(name, LogLevel.Fatal, message);
        }

        /// <summary>
        /// A registered logger drops messages below its level.
        /// </summary>
        public void Log(string name, LogLevel level, string message)
        {
            Logger logger;
            // Levels compare by enum order, and a message with a null or unregistered name is
            // never filtered by level.
            if (!enabled || (name != null && _loggers.TryGetValue(name, out logger) && level < logger.level))
            {
                return;
            }
            // For example, name "Net" and message "timeout" give "[Net] timeout".
            string text = name == null ? message : "[" + name + "] " + message;
            if (isPrint)
            {
                if (level == LogLevel.Info)
                {
                    Debug.Log(text);
                }
                else if (level == LogLevel.Warn)
                {
                    Debug.LogWarning(text);
                }
                else
                {
                    // Error, Fatal and any other level go to Debug.LogError.
                    Debug.LogError(text);
                }
            }
            if (isPrintToScreen)
            {
                LogScreen(text);
            }
            if (isSaveLog)
            {
                // Produces lines such as "14:03:22.517 [Warn] [Net] timeout", with the level
                // printed as its enum name.
                _unsaved.Append(DateTime.Now.ToString("HH:mm:ss.fff")).Append(" [").Append(level).Append("] ").AppendLine(text);
            }
            if (isSendLog && level >= LogLevel.Error && !string.IsNullOrEmpty(logUrl))
            {
                // The single LogItem instance is reused: each send overwrites type, info and time
                // and keeps the other properties as they were set elsewhere.
                logItem.type = (int)level;
                logItem.info = text;
                logItem.time = DateUtil.GetNowEpochMillisecond();
                // Sent with no callback, so the response and any failure are ignored.
                HttpHelper.SendRequest1(JsonConvert.SerializeObject(logItem), logUrl);
            }
        }

        public void LogScreen(string message)
        {
            _screenLines.Add(message);
            // Drops the oldest line once more than SCREEN_LINES are held, so the 21st line pushes
            // out the 1st.
            if (_screenLines.Count > SCREEN_LINES)
            {
                _screenLines.RemoveAt(0);
            }
        }

        /// <summary>
        /// Saved lines are written once per frame to log.txt in the persistent folder.
        /// </summary>
        public override void Update(float deltaTime)
        {
            // Nothing is written on frames without new lines, and the buffer is cleared only after
            // the append returns.
            if (_unsaved.Length > 0)
            {
                // The folder comes straight from Application.persistentDataPath, not from
                // App.pathManager.
                File.AppendAllText(Path.Combine(Application.persistentDataPath, "log.txt"), _unsaved.ToString());
                _unsaved.Clear();
            }
        }

        public void OnGUI()
        {
            if (!isPrintToScreen)
            {
                return;
            }
            for (int i = 0; i < _screenLines.Count; i++)
            {
                // Rows start at (10, 10) and step down 20 pixels, so the fifth line sits at y = 10
                // + 4 * 20 = 90; each row is as wide as the screen less 20.
                GUI.Label(new Rect(10, 10 + i * SCREEN_LINE_HEIGHT, Screen.width - 20, SCREEN_LINE_HEIGHT), _screenLines[i]);
            }
        }

        private void OnLogMessageReceived(string condition, string stackTrace, LogType type)
        {
            // When no logCallback is set, caught messages are dropped.
            if (logCallback != null)
            {
                logCallback(condition, stackTrace, type);
            }
        }
    }
}
