/*
 * Tests of the SDK round trip between Lua and C#: the constructor defines a Lua GameLuaInterface
 * whose callbacks store whatever comes back in the global sdk table, and SDKAnswer reads one of
 * its fields. GameLuaHelper.Init and SDKBack.Inst.Init run after the Lua table exists. Each test
 * sends a request from Lua, runs frames where the answer comes later, and reads the answer through
 * Answer.
 */
using Framework;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Game.Tests
{
    public class SDKTests
    {
        private readonly LuaManager _lua;

        public SDKTests()
        {
            _lua = AppRunner.Lua();
            _lua.DoString(@"
                sdk = {}
                GameLuaInterface = {
                    SDKLoginBack = function(self, body) sdk.login = body end,
                    SDKRechargeBack = function(self, body) sdk.recharge = body end,
                    SDKShareStateSend = function(self) sdk.shared = true end,
                }
                function SDKAnswer(name) return sdk[name] end");
            GameLuaHelper.Init();
            SDKBack.Inst.Init();
        }

        private object Answer(string name)
        {
            // CallFunction returns the Lua results as an array, and the first holds the value.
            return _lua.CallFunction("SDKAnswer", name)[0];
        }

        [Fact]
        public void LoginFromLuaComesBackToLuaWithTheUser()
        {
            _lua.DoString("Framework.SDKSend.Login('{\"user\":\"u1\"}')");

            Assert.Equal("u1", (string)JObject.Parse((string)Answer("login"))["user"]);
        }

        [Fact]
        public void ARechargeComesBackUnpaid()
        {
            _lua.DoString("Framework.SDKSend.Recharge('{\"order\":\"o7\",\"amount\":6}')");

            JObject answer = JObject.Parse((string)Answer("recharge"));
            Assert.Equal("o7", (string)answer["order"]);
            // The answer echoes the order and gives the result unpaid.
            Assert.Equal("unpaid", (string)answer["result"]);
        }

        [Fact]
        public void ACompletedShareSendsItsStateToLua()
        {
            QrCodeHelper.CaptureAllScreenshot(true);
            // One frame after the capture, curShotFileName holds the shot's name for Lua to pass
            // on.
            AppRunner.Frames(1);
            _lua.DoString("MobShareSDK.Instance:SharePlatForm(1, Framework.QrCodeHelper.curShotFileName, 'title', 'text')");
            // The share does not answer at once; only after the frames below is shared set.
            Assert.Null(Answer("shared"));

            AppRunner.Frames(6);

            Assert.True(Answer("shared") is true);
            Assert.Equal(1, GlobalSetting.shareState);
            Assert.False(QrCodeHelper.isSceneShot);
        }

        [Fact]
        public void AShareOfAMissingImageOrToAnUnknownPlatformFails()
        {
            QrCodeHelper.CaptureAllScreenshot(true);
            AppRunner.Frames(1);
            _lua.DoString("MobShareSDK.Instance:SharePlatForm(-7, Framework.QrCodeHelper.curShotFileName, 'title', 'text')");
            AppRunner.Frames(6);
            // Platform -7 ends with state 2; resetting to 0 lets the empty image path show 2 again
            // by itself.
            Assert.Equal(2, GlobalSetting.shareState);

            GlobalSetting.shareState = 0;
            _lua.DoString("MobShareSDK.Instance:SharePlatForm(1, '', 'title', 'text')");
            AppRunner.Frames(6);
            Assert.Equal(2, GlobalSetting.shareState);
        }
    }
}
