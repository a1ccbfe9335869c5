/*
 * Exposes the LoadType enum to Lua. Register builds an enum table of read-only fields, one per
 * member, each pushing its value. It adds IntToEnum for turning a number into a LoadType. It then
 * installs the check and push hooks that generic tolua marshalling uses when LoadType values cross
 * between Lua and C#.
 */
using System;
using LuaInterface;
using Framework;

public class Framework_LoadTypeWrap
{
	/// <summary>
	/// Registers fourteen named members plus IntToEnum between BeginEnum and EndEnum. Each member
	/// has a null setter, so assigning from Lua is not supported.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(Framework.LoadType));
		L.RegVar("AUTO", get_AUTO, null);
		L.RegVar("BINARY", get_BINARY, null);
		L.RegVar("BYTEARRAY", get_BYTEARRAY, null);
		L.RegVar("TEXT", get_TEXT, null);
		L.RegVar("JSON", get_JSON, null);
		L.RegVar("XML", get_XML, null);
		L.RegVar("ASSETBUNDLE", get_ASSETBUNDLE, null);
		L.RegVar("TEXTURE", get_TEXTURE, null);
		L.RegVar("TEXTURE_ASSET_BUNDLE", get_TEXTURE_ASSET_BUNDLE, null);
		L.RegVar("AUDIO", get_AUDIO, null);
		L.RegVar("AUDIO_ASSET_BUNDLE", get_AUDIO_ASSET_BUNDLE, null);
		L.RegVar("ACTION", get_ACTION, null);
		L.RegVar("TEXTURE_EXT", get_TEXTURE_EXT, null);
		L.RegVar("TEXTURE_EXT_SPRITE", get_TEXTURE_EXT_SPRITE, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// With these hooks set, generic checks and stack pushes for LoadType go through the
		// helpers below.
		TypeTraits<Framework.LoadType>.Check = CheckType;
		StackTraits<Framework.LoadType>.Push = Push;
	}

	static void Push(IntPtr L, Framework.LoadType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the stack value at pos is a LoadType, letting overload checks elsewhere
	/// accept this enum.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Framework.LoadType), L, pos);
	}

	/// <summary>
	/// The attribute marks the method as a native callback so Lua can invoke it on AOT platforms.
	/// Returning 1 tells Lua one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AUTO(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.AUTO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BINARY(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.BINARY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BYTEARRAY(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.BYTEARRAY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEXT(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.TEXT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JSON(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.JSON);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_XML(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.XML);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ASSETBUNDLE(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.ASSETBUNDLE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEXTURE(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.TEXTURE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEXTURE_ASSET_BUNDLE(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.TEXTURE_ASSET_BUNDLE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AUDIO(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.AUDIO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AUDIO_ASSET_BUNDLE(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.AUDIO_ASSET_BUNDLE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ACTION(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.ACTION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEXTURE_EXT(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.TEXTURE_EXT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEXTURE_EXT_SPRITE(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadType.TEXTURE_EXT_SPRITE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number argument, and the cast truncates toward zero, so
		// 3.7 becomes 3. There is no range check, so a number matching no named member still
		// becomes a LoadType and is pushed as-is.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Framework.LoadType o = (Framework.LoadType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
