/*
 * Registers AbstractModule in Lua as a class with no exposed members.
 */
using System;
using LuaInterface;

public class Framework_AbstractModuleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.AbstractModule), typeof(System.Object));
		L.EndClass();
	}
}
