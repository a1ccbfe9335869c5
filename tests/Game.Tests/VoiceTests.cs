/*
 * Drives YY.YWYY from Lua against a local TestServer answering for voice.example. Record, stop,
 * upload and play each report through GameLuaInterface callbacks that store their arguments in a
 * Lua table, which the test reads with Voice(name). ClearFiles must remove the recording folder.
 */
using System.IO;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class VoiceTests
    {
        [Fact]
        public void RecordStopUploadAndPlayReachTheirLuaCallbacks()
        {
            using (TestServer server = new TestServer("voice.example"))
            {
                LuaManager lua = AppRunner.Lua();
                // Voice returns one field of the voice table, nil until its event has fired.
                lua.DoString(@"
                    voice = {}
                    GameLuaInterface = {
                        ChatVoiceStopRecordStopEvent = function(self, time, path, result) voice.time, voice.path = time, path end,
                        ChatVoiceStopUploadFileEvent = function(self, url, result) voice.url = url end,
                        ChatVoicePlayRecordFinishPlayEvent = function(self, result) voice.played = result end,
                    }
                    function Voice(name) return voice[name] end");
                GameLuaHelper.Init();

                lua.DoString("yy = YY.YWYY.Instance yy:Init() yy:RecordStartRequest()");
                AppRunner.Frames(20);
                lua.DoString("yy:RecordStopRequest()");
                // The path is read with no frames run after stopping, so the stop event fired
                // during RecordStopRequest.
                string path = (string)lua.CallFunction("Voice", "path")[0];
                // The upload completes over later frames, so frames run until the url field is
                // set.
                AppRunner.RunUntil(() => lua.CallFunction("Voice", "url")[0] != null);
                lua.DoString("yy:RecordStartPlayRequest(voice.path, voice.url)");
                AppRunner.Frames(5);
                object playedEarly = lua.CallFunction("Voice", "played")[0];
                AppRunner.RunUntil(() => lua.CallFunction("Voice", "played")[0] != null);

                // Lua numbers come back as doubles, hence 2000.0 and 0.0.
                Assert.Equal(2000.0, lua.CallFunction("Voice", "time")[0]);
                Assert.Equal("http://voice.example/yunva/" + Path.GetFileName(path), lua.CallFunction("Voice", "url")[0]);
                Assert.Equal(File.ReadAllBytes(path), server.PostedBytes("/yunva/" + Path.GetFileName(path)));
                // Five frames after playback started, the play event had not yet fired.
                Assert.Null(playedEarly);
                Assert.Equal(0.0, lua.CallFunction("Voice", "played")[0]);
            }
        }

        [Fact]
        public void ClearFilesDeletesTheRecordings()
        {
            using (new TestServer("voice.example"))
            {
                LuaManager lua = AppRunner.Lua();
                lua.DoString("yy = YY.YWYY.Instance yy:Init() yy:RecordStartRequest()");
                AppRunner.Frames(5);
                lua.DoString("yy:RecordStopRequest()");
                string folder = Application.persistentDataPath + "/yunva_audio/";
                Assert.NotEmpty(Directory.GetFiles(folder));

                lua.DoString("yy:ClearFiles()");

                // ClearFiles removes the folder itself, not only its files.
                Assert.False(Directory.Exists(folder));
            }
        }
    }
}
