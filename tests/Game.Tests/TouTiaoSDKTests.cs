/*
 * Runs Lua calls on the bound TouTiaoSDK and checks, in order, the text that
 * TaltaRen_Toutiao.calls records for each. The list is static, so it is cleared first.
 */
using LuaInterface;
using Xunit;

namespace Game.Tests
{
    public class TouTiaoSDKTests
    {
        [Fact]
        public void EventsFromLuaReachTheAttributionSDK()
        {
            TaltaRen_Toutiao.calls.Clear();
            using (LuaState lua = new LuaState())
            {
                LuaBinder.Bind(lua);
                lua.Start();
                lua.DoString("TouTiaoSDK.init('{}') TouTiaoSDK.setLoginGame('wx', '{\"uid\":\"u1\"}') TouTiaoSDK.onEventRoleLevelup('wx', '{}', 12)");
            }

            // init records an AndroidJavaObject, not the Lua string.
            Assert.Equal(new[] { "init(UnityEngine.AndroidJavaObject)", "setLoginGame(wx, {\"uid\":\"u1\"})", "onEventRoleLevelup(wx, {}, 12)" }, TaltaRen_Toutiao.calls);
        }
    }
}
