/*
 * Tests LogManager filtering and saving. Each test starts the app with logging enabled and
 * printing on.
 */
using System.Collections.Generic;
using System.IO;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class LogManagerTests
    {
        private LogManager _log;

        public LogManagerTests()
        {
            AppRunner.Start();
            _log = (LogManager)App.logManager;
            _log.enabled = true;
            _log.isPrint = true;
        }

        [Fact]
        public void LoggerLevelsFilterWhatReachesTheCallback()
        {
            List<string> caught = new List<string>();
            _log.logCallback = (condition, stackTrace, type) => caught.Add(type + " " + condition);
            _log.isCatchLog = true;
            // With "net" registered at Error, its Warn is dropped and its Error passes, tagged
            // [net]. Once the logger is unregistered, its Warn passes again.
            _log.RegisterLogger("net", LogLevel.Error);
            _log.Warn("net", "dropped");
            _log.Error("net", "kept");
            _log.Info("plain");
            // Nothing is caught while logging is disabled, and nothing once isCatchLog is off.
            _log.enabled = false;
            _log.Error("disabled");
            _log.enabled = true;
            _log.UnregisterLogger("net");
            _log.Warn("net", "again");
            _log.isCatchLog = false;
            _log.Info("not caught");
            Assert.Equal(new[] { "Error [net] kept", "Log plain", "Warning [net] again" }, caught);
        }

        [Fact]
        public void SavedLinesReachTheLogFileAfterAFrame()
        {
            _log.isSaveLog = true;
            _log.Info("line to save");
            // Saved lines reach log.txt during a frame, so one frame runs before the file is read.
            AppRunner.Frames(1);
            Assert.Contains("line to save", File.ReadAllText(Application.persistentDataPath + "/log.txt"));
        }
    }
}
