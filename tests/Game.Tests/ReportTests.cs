using System.Collections.Generic;
using Framework;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ReportTests
    {
        public ReportTests()
        {
            AppRunner.Start();
        }

        [Fact]
        public void AReportPostArrivesWithItsFields()
        {
            using (TestServer server = new TestServer("report.slcq.example"))
            {
                MsgReportSDK.Instance.Init("app7", "1003");
                MsgReportSDK.Instance.Login("u1", new Dictionary<string, string> { { "platid", "1003" }, { "serverid", "s1" } });

                Assert.Equal("appid=app7&platid=1003&serverid=s1&user=u1", server.Posted("/sdk/loggedin"));
            }
        }

        [Fact]
        public void TheJsonReporterPostsWithTheAppIdItWasGiven()
        {
            using (TestServer slcq = new TestServer("report.slcq.example"))
            using (TestServer rtcq = new TestServer("report.rtcq.example"))
            {
                MsgReportSDK_V1.Instance.Init("app9", "1");
                MsgReportSDK_V1.Instance.Login("u2", new Dictionary<string, string> { { "serverid", "s2" } });
                MsgReportSDK_V1.Instance.RTCQLogin("appid=app9&user=u2");

                JObject login = JObject.Parse(slcq.Posted("/sdk/loggedin"));
                Assert.Equal("app9", (string)login["appId"]);
                Assert.Equal("s2", (string)login["context"]["serverid"]);
                Assert.Equal("appid=app9&user=u2", rtcq.Posted("/sdk/loggedin"));
            }
        }

        [Fact]
        public void GamePlatformReportsWithTheChannelRowOfTheIdentifier()
        {
            string[] row = new string[25];
            for (int i = 0; i < row.Length; i++)
            {
                row[i] = string.Empty;
            }
            row[0] = "3";
            row[3] = "com.example.sdk";
            row[7] = "reyun-key";
            row[8] = "report-app";
            row[11] = "2041";
            App.tableManager.txtStructFolder = "Game.";
            App.tableManager.RegisterTxtTables("ChannelInfoCFG", "header\n" + string.Join("\t", row));
            typeof(Main).GetProperty("AppIdentifier").SetValue(null, "com.example.sdk");
            using (TestServer server = new TestServer("report.slcq.example"))
            {
                GamePlatform.Close();
                GamePlatform.Init();
                GamePlatform.LOG_RTCQ_CONVERSTEP("1001");

                Assert.Equal("reyun-key", Tracking.Instance.appKey);
                Assert.Equal("com.example.sdk", Tracking.Instance.channelId);
                string step = server.Posted("/sdk/converstep");
                Assert.StartsWith("appid=report-app&platid=2041&", step);
                Assert.EndsWith("&stepnumid=1001", step);
            }
        }

        [Fact]
        public void ThePressedTestButtonPostsTheTestLoginAndLogsTheAnswer()
        {
            List<string> log = new List<string>();
            Application.LogCallback onLog = (text, trace, type) => log.Add(text);
            Application.logMessageReceived += onLog;
            GameObject scene = new GameObject("MainTest");
            scene.AddComponent<MainTest>();
            using (TestServer server = new TestServer("login.example"))
            {
                // The button's rect is (100, 100, 100, 40) from the top-left corner; touches count from the bottom-left.
                Input.QueueTouch(Time.time, true, new Vector2(150, Screen.height - 90));
                Input.QueueTouch(Time.time, false, new Vector2(150, Screen.height - 90));
                Input.QueueTouch(Time.time, true, new Vector2(150, Screen.height - 120));
                Input.QueueTouch(Time.time, false, new Vector2(150, Screen.height - 120));

                Assert.StartsWith("plat=channel2&isAdult=1&", server.Posted("/mg/loginserver"));
                TestServer.RunUntil(() => log.Contains("response:ok"));
            }
            Application.logMessageReceived -= onLog;
            Object.Destroy(scene);

            Assert.Single(log, "response:ok");
        }
    }
}
