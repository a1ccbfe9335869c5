/*
 * Exposes ByteArray to Lua scripts through ToLua. Register declares the class, maps each
 * Lua-visible name to a static callback, pairs property names with getter and setter callbacks,
 * and maps New to the constructor callback. Each instance callback takes the ByteArray from stack
 * slot 1, converts further Lua arguments, calls the matching member, pushes any result and returns
 * how many values it pushed. Every callback catches exceptions and hands them to toluaL_exception,
 * so a C# error is reported back to Lua instead of escaping the callback invoked from native code.
 */
using System;
using LuaInterface;

public class Framework_ByteArrayWrap
{
    /// <summary>
    /// Each RegFunction name is the key Lua code calls. For ReadBytes and WriteBytes, one entry
    /// covers every overload, and its callback picks the overload by argument count. All
    /// registrations sit between BeginClass and EndClass.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(Framework.ByteArray), typeof(object), null);
        L.RegFunction("Clear", Clear);
        L.RegFunction("GetBuffer", GetBuffer);
        L.RegFunction("ReadBoolean", ReadBoolean);
        L.RegFunction("ReadByte", ReadByte);
        L.RegFunction("ReadBytes", ReadBytes);
        L.RegFunction("ReadDouble", ReadDouble);
        L.RegFunction("ReadFloat", ReadFloat);
        L.RegFunction("ReadInt", ReadInt);
        L.RegFunction("ReadUInt", ReadUInt);
        L.RegFunction("ReadShort", ReadShort);
        L.RegFunction("ReadUshort", ReadUshort);
        L.RegFunction("ReadUTF", ReadUTF);
        L.RegFunction("ReadUTFBytes", ReadUTFBytes);
        L.RegFunction("WriteBoolean", WriteBoolean);
        L.RegFunction("WriteByte", WriteByte);
        L.RegFunction("WriteBytes", WriteBytes);
        L.RegFunction("WriteDouble", WriteDouble);
        L.RegFunction("WriteFloat", WriteFloat);
        L.RegFunction("WriteInt", WriteInt);
        L.RegFunction("WriteUInt", WriteUInt);
        L.RegFunction("WriteShort", WriteShort);
        L.RegFunction("WriteUShort", WriteUShort);
        L.RegFunction("WriteUTF", WriteUTF);
        L.RegFunction("WriteUTFBytes", WriteUTFBytes);
        // New is the name Lua calls to construct an instance; its callback chooses a constructor
        // from the arguments given.
        L.RegFunction("New", _CreateFramework_ByteArray);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Length and BytesAvailable get no setter callback, while BigEndian is registered like the
        // instance properties although its callbacks work on the static flag.
        L.RegVar("BigEndian", get_BigEndian, set_BigEndian);
        L.RegVar("Length", get_Length, null);
        L.RegVar("Position", get_Position, set_Position);
        L.RegVar("BytesAvailable", get_BytesAvailable, null);
        L.EndClass();
    }

    /// <summary>
    /// No arguments gives an empty stream. A single argument is tested as byte[], then
    /// MemoryStream, then int, and the first match wins, so the order of the checks decides which
    /// overload a value reaches. Any other count or type raises a Lua error naming the constructor.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateFramework_ByteArray(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                Framework.ByteArray obj = new Framework.ByteArray();
                ToLua.PushObject(L, obj);
                // Returning 1 tells Lua that one value, the new object, was pushed.
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<byte[]>(L, 1))
            {
                byte[] data = ToLua.CheckByteBuffer(L, 1);
                // The byte[] constructor copies the data into a new stream and leaves the write
                // cursor after it, so later writes from Lua append.
                Framework.ByteArray obj = new Framework.ByteArray(data);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<System.IO.MemoryStream>(L, 1))
            {
                System.IO.MemoryStream stream = (System.IO.MemoryStream)ToLua.ToObject(L, 1);
                // The stream object itself is wrapped, so ByteArray writes and any other holder of
                // that stream see the same bytes.
                Framework.ByteArray obj = new Framework.ByteArray(stream);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
            {
                // The Lua number is truncated toward zero to become the initial capacity; e.g.
                // 64.7 becomes 64.
                int size = (int)LuaDLL.lua_tonumber(L, 1);
                Framework.ByteArray obj = new Framework.ByteArray(size);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.ByteArray.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Clear(IntPtr L)
    {
        try
        {
            // Exactly one argument, the instance, is accepted; Clear pushes nothing, hence the 0
            // return.
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            obj.Clear();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetBuffer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            // ToArray yields a copy, so the pushed value is detached from the ByteArray's stream
            // and later writes do not show up in it.
            byte[] result = obj.GetBuffer();
            ToLua.Push(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadBoolean(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            bool result = obj.ReadBoolean();
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadByte(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            byte result = obj.ReadByte();
            // Pushed as a Lua number; at end of stream the value is 255 because of the byte cast
            // inside ByteArray.
            LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadBytes(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // One argument reads everything still unread; two add an explicit length, which
            // luaL_checknumber requires to be numeric.
            if (count == 1)
            {
                Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
                byte[] result = obj.ReadBytes();
                ToLua.Push(L, result);
                return 1;
            }
            else if (count == 2)
            {
                Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
                // The cast truncates, e.g. 4.9 reads 4 bytes.
                int length = (int)LuaDLL.luaL_checknumber(L, 2);
                byte[] result = obj.ReadBytes(length);
                ToLua.Push(L, result);
                return 1;
            }
            else
            {
                // Any argument count other than 1 or 2 ends here.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ByteArray.ReadBytes");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadDouble(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            double result = obj.ReadDouble();
            LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadFloat(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            float result = obj.ReadFloat();
            LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadInt(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            int result = obj.ReadInt();
            // lua_pushinteger keeps the signed 32-bit value as an integer, while ReadUInt below
            // goes through lua_pushnumber.
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadUInt(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            uint result = obj.ReadUInt();
            // Any uint up to 4294967295 fits exactly in the double that lua_pushnumber takes.
            LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadShort(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            short result = obj.ReadShort();
            LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadUshort(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            ushort result = obj.ReadUshort();
            LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadUTF(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            string result = obj.ReadUTF();
            // An empty length prefix reaches Lua as an empty string.
            LuaDLL.lua_pushstring(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadUTFBytes(IntPtr L)
    {
        try
        {
            // The explicit byte count is needed because nothing in the stream marks this string's
            // length.
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            int length = (int)LuaDLL.luaL_checknumber(L, 2);
            string result = obj.ReadUTFBytes(length);
            LuaDLL.lua_pushstring(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteBoolean(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.WriteBoolean(value);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteByte(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            // The number is narrowed to a byte; values from 0 to 255 pass through unchanged, e.g.
            // 200 writes 0xC8.
            byte value = (byte)LuaDLL.luaL_checknumber(L, 2);
            obj.WriteByte(value);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteBytes(IntPtr L)
    {
        try
        {
            // Two arguments write the whole buffer and four write a slice of it; three or any
            // other count falls through to the error branch.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
                byte[] buffer = ToLua.CheckByteBuffer(L, 2);
                obj.WriteBytes(buffer);
                return 0;
            }
            else if (count == 4)
            {
                Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
                byte[] buffer = ToLua.CheckByteBuffer(L, 2);
                int offset = (int)LuaDLL.luaL_checknumber(L, 3);
                int length = (int)LuaDLL.luaL_checknumber(L, 4);
                // offset and length go straight to MemoryStream.Write, which throws if they reach
                // past the buffer; the catch reports that exception to Lua.
                obj.WriteBytes(buffer, offset, length);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ByteArray.WriteBytes");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteDouble(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            // The checked number is already a double, so it is written with no narrowing.
            double value = LuaDLL.luaL_checknumber(L, 2);
            obj.WriteDouble(value);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteFloat(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            // Narrowing rounds to single precision; e.g. 0.1 is stored as the nearest float and
            // reads back as about 0.10000000149.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.WriteFloat(value);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteInt(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            // The cast truncates toward zero, so 7.9 writes 7 and -7.9 writes -7.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.WriteInt(value);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteUInt(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.WriteUInt(value);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteShort(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            // The value occupies two bytes in the stream, reversed in the same way as in
            // ByteArray.WriteShort.
            short value = (short)LuaDLL.luaL_checknumber(L, 2);
            obj.WriteShort(value);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteUShort(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            ushort value = (ushort)LuaDLL.luaL_checknumber(L, 2);
            obj.WriteUShort(value);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteUTF(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            // The ByteArray method puts a two-byte UTF-8 byte count in front of the encoded text.
            string text = ToLua.CheckString(L, 2);
            obj.WriteUTF(text);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WriteUTFBytes(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Framework.ByteArray obj = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 1);
            // Only the UTF-8 bytes are written, so Lua readers must pass the matching byte count
            // to ReadUTFBytes.
            string text = ToLua.CheckString(L, 2);
            obj.WriteUTFBytes(text);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BigEndian(IntPtr L)
    {
        try
        {
            // Reads the static flag, so no instance is taken from the stack.
            LuaDLL.lua_pushboolean(L, Framework.ByteArray.BigEndian);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Length(IntPtr L)
    {
        // o is declared outside the try so the catch can pass whatever was fetched, possibly null,
        // to toluaL_exception along with a message naming the property.
        object o = null;

        try
        {
            // Unlike the method callbacks, this uses ToObject and a plain cast instead of
            // CheckObject; if self yields null, reading the property throws into the catch.
            o = ToLua.ToObject(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)o;
            uint result = obj.Length;
            // This is the unread count, not the total size of the stream.
            LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Length on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Position(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)o;
            int result = obj.Position;
            // Only the read cursor is reported; Lua has no accessor for the write cursor.
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BytesAvailable(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)o;
            uint result = obj.BytesAvailable;
            // Same value as Length: stream length minus the read cursor, floored at 0.
            LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BytesAvailable on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BigEndian(IntPtr L)
    {
        try
        {
            // The new value comes from slot 2 and slot 1 is not read; because the flag is static,
            // the change applies to every ByteArray.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            Framework.ByteArray.BigEndian = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Position(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Framework.ByteArray obj = (Framework.ByteArray)o;
            // The value is truncated to int and assigned only to the read cursor; a position past
            // the end makes BytesAvailable 0 rather than failing here.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Position = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
        }
    }
}
