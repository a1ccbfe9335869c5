/*
 * Registers WWWLoader in Lua under AbstractLoader, adding no members of its own.
 */
using System;
using LuaInterface;

public class Framework_WWWLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.WWWLoader), typeof(Framework.AbstractLoader));
		L.EndClass();
	}
}
