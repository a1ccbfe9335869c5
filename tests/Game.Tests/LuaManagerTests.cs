/*
 * Checks that Lua code can reach the timer manager through CSharpHelper, and that a timer
 * registered with RegisterFrameOnce(1, ...) fires exactly once over two frames.
 */
using Framework;
using Xunit;

namespace Game.Tests
{
    public class LuaManagerTests
    {
        [Fact]
        public void LuaRegistersATimerThroughCSharpHelper()
        {
            LuaManager lua = AppRunner.Lua();
            lua.DoString("fired = 0 Framework.CSharpHelper.timerManager:RegisterFrameOnce(1, function() fired = fired + 1 end) function Fired() return fired end");
            AppRunner.Frames(2);
            Assert.Equal(1.0, System.Convert.ToDouble(lua.CallFunction("Fired")[0]));
        }
    }
}
