/*
 * Exercises the Lua binding layer on a fresh LuaState for each test, bound with LuaBinder and
 * disposed through IDisposable. Run wraps a Lua snippet as a vararg global function named test,
 * calls it with C# arguments and returns its results, and Lua numbers come back as doubles. The
 * tests cover ByteArray use from Lua, userdata identity, enums, errors in both directions, calling
 * Lua functions from C#, and loading modules from a search path.
 */
using System;
using System.IO;
using Framework;
using LuaInterface;
using Xunit;

namespace Game.Tests
{
    public class LuaRuntimeTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so no Lua globals carry over between tests.
        /// </summary>
        private readonly LuaState _lua = new LuaState();

        public LuaRuntimeTests()
        {
            LuaBinder.Bind(_lua);
            _lua.Start();
        }

        public void Dispose()
        {
            _lua.Dispose();
        }

        private object[] Run(string body, params object[] args)
        {
            // Defining test again replaces the earlier global, so Run can be called several times
            // on one state.
            _lua.DoString("function test(...) " + body + " end");
            LuaFunction func = _lua.GetFunction("test");
            object[] results = func.LazyCall(args);
            func.Dispose();
            return results;
        }

        [Fact]
        public void LuaWritesAndReadsAByteArray()
        {
            object[] r = Run(@"
                local ba = Framework.ByteArray.New()
                ba:WriteInt(-42)
                ba:WriteUTF('héllo')
                ba:WriteBytes(Framework.ByteArray.New('xyz'):GetBuffer())
                return ba.Length, ba:ReadInt(), ba:ReadUTF(), ba:ReadBytes(), ba.BytesAvailable");

            // Length 15 is 4 bytes for the int, 6 UTF-8 bytes for 'héllo', 3 for 'xyz', and 2 more
            // that the string write adds. Reading everything back leaves 0 bytes available, and
            // the bytes come back as the Lua string "xyz".
            Assert.Equal(new object[] { 15.0, -42.0, "héllo", "xyz", 0.0 }, r);
        }

        [Fact]
        public void AnObjectKeepsOneUserdataAndItsSettersWriteThrough()
        {
            ByteArray ba = new ByteArray(new byte[] { 1, 2, 3 });

            // The same object passed twice arrives as one userdata, so rawequal is true and a
            // Position set through a is seen through b.
            object[] r = Run("local a, b = ... a.Position = 2 return rawequal(a, b), b.Position, b:ReadByte()", ba, ba);

            Assert.Equal(new object[] { true, 2.0, 3.0 }, r);
            // ReadByte at Position 2 returned 3 and moved the C# object's own Position to 3, so
            // setters and methods act on that object.
            Assert.Equal(3, ba.Position);
        }

        [Fact]
        public void EnumValuesCrossBothWays()
        {
            object[] r = Run(@"
                local level = ...
                return Framework.LogLevel.Warn, level == Framework.LogLevel.Error,
                    Framework.LogLevel.IntToEnum(2) == level, tostring(level)", LogLevel.Error);

            // IntToEnum(2) compares equal to the Error passed in, tostring gives the member name,
            // and enum results come back to C# as LogLevel values.
            Assert.Equal(new object[] { LogLevel.Warn, true, true, "Error" }, r);
        }

        [Fact]
        public void ACSharpExceptionBecomesALuaErrorAndTheStateGoesOn()
        {
            object[] r = Run(@"
                local ok, err = pcall(Framework.ByteArray.New, -1)
                local ba = Framework.ByteArray.New()
                ba:WriteByte(7)
                return ok, err, ba:ReadByte()");

            // pcall turns the C# exception for a negative capacity into a Lua error whose message
            // mentions capacity, and the state keeps working after it.
            Assert.False((bool)r[0]);
            Assert.Contains("capacity", (string)r[1]);
            Assert.Equal(7.0, r[2]);
        }

        [Fact]
        public void MissingArgumentsRaiseTheBindingsOwnErrors()
        {
            object[] r = Run(@"
                local ba = Framework.ByteArray.New()
                local _, overload = pcall(ba.WriteBytes, ba)
                local _, count = pcall(ba.WriteInt, ba)
                local _, kind = pcall(ba.WriteInt, ba, 'x')
                return overload, count, kind");

            // Each pcall hits a different binding check: no WriteBytes overload fits, the argument
            // count is wrong, or a string is given where a number is needed. The messages are
            // compared exactly.
            Assert.Equal("invalid arguments to method: Framework.ByteArray.WriteBytes", r[0]);
            Assert.Equal("no overload for method takes '1' arguments", r[1]);
            Assert.Equal("bad argument #2 (number expected, got string)", r[2]);
        }

        [Fact]
        public void CSharpCallsLuaFunctionsAndReadsTheirResults()
        {
            _lua.DoString("Api = {} function Api:Compare(a, b) return a - b, a > b end function Fail() error('boom') end");
            LuaTable api = _lua.GetTable("Api");
            LuaFunction compare = api.GetLuaFunction("Compare");

            // The call must follow BeginPCall, Push, PCall, the Check reads and EndPCall, in that
            // order. The table is pushed first because it is self for the colon-defined method.
            compare.BeginPCall();
            compare.Push(api);
            compare.Push(5);
            compare.Push(1.5);
            compare.PCall();
            double diff = compare.CheckNumber();
            bool greater = compare.CheckBoolean();
            compare.EndPCall();

            // 5 - 1.5 gives 3.5 and 5 > 1.5 gives true, read in the order the function returns
            // them.
            Assert.Equal(3.5, diff);
            Assert.True(greater);
            // Missing functions give null rather than throwing. An error raised inside a call
            // comes out as LuaException, and the last Run shows the state still works afterwards.
            Assert.Null(api.GetLuaFunction("Missing"));
            Assert.Null(_lua.GetFunction("Missing"));
            LuaException e = Assert.Throws<LuaException>(() => _lua.GetFunction("Fail").Call());
            Assert.Contains("boom", e.Message);
            Assert.Equal(new object[] { 2.0 }, Run("return 1 + 1"));
        }

        [Fact]
        public void RequireAndDoFileReadThroughLuaFileUtils()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lua-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Game"));
            File.WriteAllText(Path.Combine(dir, "Game", "Util.lua"), "return { answer = 42 }");
            File.WriteAllText(Path.Combine(dir, "Game", "Main.lua"), "loaded = require('Game.Util').answer");
            // The search path lets both "Game/Main" and the dotted "Game.Util" resolve to .lua
            // files under the temp folder.
            _lua.AddSearchPath(dir);

            _lua.DoFile("Game/Main");

            // require caches the module in package.loaded, so the global set by Main matches the
            // answer in the cached table. A missing module throws LuaException.
            Assert.Equal(new object[] { 42.0, true }, Run("return loaded, package.loaded['Game.Util'].answer == loaded"));
            Assert.Throws<LuaException>(() => _lua.Require("Game.Missing"));
        }
    }
}
