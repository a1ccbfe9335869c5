/*
 * Registers Manager with Lua as a plain class exposing no members.
 */
using System;
using LuaInterface;

public class Framework_ManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.Manager), typeof(System.Object));
		L.EndClass();
	}
}
