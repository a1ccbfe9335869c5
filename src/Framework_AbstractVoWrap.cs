/*
 * Registers AbstractVo in Lua as a class with no exposed members.
 */
using System;
using LuaInterface;

public class Framework_AbstractVoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.AbstractVo), typeof(System.Object));
		L.EndClass();
	}
}
