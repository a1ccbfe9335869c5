/*
 * Tests of the reporting code: calls made from Lua on the reporting singletons post form or JSON
 * bodies to a TestServer standing for the report host, GamePlatform takes its keys from the
 * ChannelInfoCFG row whose identifier column matches the app identifier, and a press on the
 * MainTest button posts a test login. The singletons keep their Init values between tests, so the
 * Lua tests save appId and channelId first and call Init with them again at the end.
 */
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

        /// <summary>
        /// Each read calls AppRunner.Lua() again.
        /// </summary>
        private static LuaManager Lua
        {
            get { return AppRunner.Lua(); }
        }

        [Fact]
        public void AReportFromLuaPostsItsFields()
        {
            string appId = MsgReportSDK.Instance.appId;
            string channelId = MsgReportSDK.Instance.channelId;
            using (TestServer server = new TestServer("report.slcq.example"))
            {
                // The context is a Dictionary<string,string> built in Lua; rolelevel is added as
                // the number 12 and reaches the body as the text 12.
                Lua.DoString(@"
                    local context = System.Collections.Generic.Dictionary_string_string.New()
                    context:Add('serverid', 's3')
                    context:Add('rolelevel', 12)
                    MsgReportSDK.Instance:Init('app5', '1004')
                    MsgReportSDK.Instance:Pay('u5', context)");

                // The body puts appid first, then the context entries in the order they were
                // added, then the user.
                Assert.Equal("appid=app5&serverid=s3&rolelevel=12&user=u5", server.Posted("/sdk/payment"));
            }
            // Puts back the values saved above so later tests see the SDK as it was.
            MsgReportSDK.Instance.Init(appId, channelId);
        }

        [Fact]
        public void TheJsonReporterFromLuaPostsItsEventAndRTCQLoginToTheirOwnPaths()
        {
            string appId = MsgReportSDK_V1.Instance.appId;
            string channelId = MsgReportSDK_V1.Instance.channelId;
            using (TestServer slcq = new TestServer("report.slcq.example"))
            using (TestServer rtcq = new TestServer("report.rtcq.example"))
            {
                Lua.DoString(@"
                    local context = System.Collections.Generic.Dictionary_string_string.New()
                    context:Add('serverid', 's4')
                    MsgReportSDK_V1.Instance:Init('app6', '2')
                    MsgReportSDK_V1.Instance:CustomEvent('u6', 'boss', context)
                    MsgReportSDK_V1.Instance:RTCQLogin('rtcq6', '2', 'u6', context)");

                // CustomEvent posts JSON to the first host, with the context nested under its own
                // key.
                JObject customEvent = JObject.Parse(slcq.Posted("/sdk/event"));
                Assert.Equal("app6", (string)customEvent["appId"]);
                Assert.Equal("boss", (string)customEvent["customEvent"]);
                Assert.Equal("s4", (string)customEvent["context"]["serverid"]);
                // RTCQLogin posts a form body to the second host, with its own appid rtcq6 rather
                // than the app6 given to Init.
                Assert.Equal("appid=rtcq6&user=u6&serverid=s4", rtcq.Posted("/sdk/loggedin"));
            }
            MsgReportSDK_V1.Instance.Init(appId, channelId);
        }

        [Fact]
        public void GamePlatformReportsWithTheChannelRowOfTheIdentifier()
        {
            // A row of 25 empty columns, of which only the columns 0, 3, 7, 8 and 11 are filled;
            // column 3 holds the identifier that AppIdentifier is set to below.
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
            // AppIdentifier is set on the static property through reflection, so that
            // GamePlatform.Init finds the row whose column 3 matches it.
            typeof(Main).GetProperty("AppIdentifier").SetValue(null, "com.example.sdk");
            using (TestServer server = new TestServer("report.slcq.example"))
            {
                // Closed and then started again, so that Init reads the table registered in this
                // test.
                GamePlatform.Close();
                GamePlatform.Init();
                GamePlatform.LOG_RTCQ_CONVERSTEP("1001");

                // Column 7 becomes the tracking app key and the identifier becomes its channel id,
                // while columns 8 and 11 appear below as appid and platid.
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
            GameObject scene = new GameObject("MainTest");
            scene.AddComponent<MainTest>();
            List<string> logged = AppRunner.Logged(log =>
            {
                using (TestServer server = new TestServer("login.example"))
                {
                    // The button's rect is (100, 100, 100, 40) from the top-left corner; touches count from the bottom-left.
                    Input.QueueTouch(Time.time, true, new Vector2(150, Screen.height - 120));
                    // Pressing and releasing at the same point makes a click; 120 from the top
                    // lies within the button's 100 to 140.
                    Input.QueueTouch(Time.time, false, new Vector2(150, Screen.height - 120));

                    Assert.StartsWith("plat=channel2&isAdult=1&", server.Posted("/mg/loginserver"));
                    // Frames keep running until the server's answer reaches the log.
                    AppRunner.RunUntil(() => log.Contains("Warning response:ok"));
                }
            });
            Object.Destroy(scene);

            // The answer is logged exactly once.
            Assert.Single(logged, "Warning response:ok");
        }
    }
}
