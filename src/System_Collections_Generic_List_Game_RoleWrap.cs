/*
 * Exposes List<Game.Role> to Lua scripts through the LuaInterface binding layer. Register builds a
 * Lua class table whose entries point at the static callbacks below. Each callback receives the
 * raw Lua state, reads its arguments from stack slot 1 (the list itself) upward, and forwards them
 * to the matching List<Game.Role> member. It then pushes any result back and returns how many
 * values it pushed. Any .NET exception thrown along the way is caught and handed to
 * toluaL_exception, so scripts see a Lua error instead of an unwound native callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member that does work is static and operates only on the list
/// found in stack slot 1 of the call.
/// </summary>
public class System_Collections_Generic_List_Game_RoleWrap
{
	public System_Collections_Generic_List_Game_RoleWrap()
	{
	}

	/// <summary>
	/// Must run between the Lua state's class setup and first use from scripts, since BeginClass
	/// and EndClass bracket every registration. The type is declared with object as its base under
	/// the Lua name List_Game_Role. Each RegFunction pairs a Lua-visible name with a callback.
	/// Integer indexing is reachable both through the special .geti/.seti entries and through the
	/// plain get_Item/set_Item names, and both routes run the same code. Count is registered with a
	/// null setter, so it is read-only from Lua, while Capacity can be read and written.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(List<Game.Role>), typeof(object), "List_Game_Role");
		L.RegFunction("Add", Add);
		L.RegFunction("AddRange", AddRange);
		L.RegFunction("AsReadOnly", AsReadOnly);
		L.RegFunction("BinarySearch", BinarySearch);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Contains", Contains);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("Exists", Exists);
		L.RegFunction("Find", Find);
		L.RegFunction("FindAll", FindAll);
		L.RegFunction("FindIndex", FindIndex);
		L.RegFunction("FindLast", FindLast);
		L.RegFunction("FindLastIndex", FindLastIndex);
		L.RegFunction("ForEach", ForEach);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetRange", GetRange);
		L.RegFunction("IndexOf", IndexOf);
		L.RegFunction("Insert", Insert);
		L.RegFunction("InsertRange", InsertRange);
		L.RegFunction("LastIndexOf", LastIndexOf);
		L.RegFunction("Remove", Remove);
		L.RegFunction("RemoveAll", RemoveAll);
		L.RegFunction("RemoveAt", RemoveAt);
		L.RegFunction("RemoveRange", RemoveRange);
		L.RegFunction("Reverse", Reverse);
		L.RegFunction("Sort", Sort);
		L.RegFunction("ToArray", ToArray);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("TrueForAll", TrueForAll);
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("New", _CreateSystem_Collections_Generic_List_Game_Role);
		// The this entry has no setter; reading it runs _this, which binds the index getter and
		// setter to the list.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.EndClass();
	}

	/// <summary>
	/// Chooses a List constructor by looking at the number and types of Lua arguments. With none,
	/// it builds an empty list. With a single value that passes the int check, it uses that value
	/// as the initial capacity, so New(10) yields an empty list with room for 10. Otherwise a
	/// single enumerable of roles is copied into a new list. Because the int check comes first, a
	/// numeric argument never reaches the enumerable branch. Any other shape ends in luaL_throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSystem_Collections_Generic_List_Game_Role(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				List<Game.Role> obj = new List<Game.Role>();
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// The Lua number is truncated toward zero by the cast, so 10.9 becomes a capacity
				// of 10; a negative value makes the List constructor throw, which the catch turns
				// into a Lua error.
				int a1 = (int)LuaDLL.lua_tonumber(L, 1);
				List<Game.Role> obj = new List<Game.Role>(a1);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<IEnumerable<Game.Role>>(L, 1))
			{
				// ToObject is used here rather than a checking read because CheckTypes has already
				// confirmed the slot holds a compatible enumerable.
				System.Collections.Generic.IEnumerable<Game.Role> a1 = (System.Collections.Generic.IEnumerable<Game.Role>)ToLua.ToObject(L, 1);
				List<Game.Role> obj = new List<Game.Role>(a1);
				ToLua.PushSealed(L, obj);
				return 1;
			}

			// Reached for two or more arguments, or for one argument that is neither a number nor
			// a role enumerable.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<Game.Role>.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter bound by _this; like get_Item it expects exactly the list and a zero-based index and
	/// pushes the element at that index. The index is passed to the list unchanged, so 0 is the
	/// first element, and an index outside 0..Count-1 raises ArgumentOutOfRangeException, reported
	/// as a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _get_this(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.Role ret = obj[a1];
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter bound by _this; takes list, index and role, replaces the element in place and pushes
	/// nothing, hence the return of 0. It cannot append: an index equal to Count is out of range
	/// for the indexer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _set_this(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.Role a2 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 3);
			obj[a1] = a2;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a copy of slot 1 so tolua_bindthis operates on the list value at the top of the
	/// stack, leaving the original argument in place. It returns that one value, which
	/// tolua_bindthis has paired with _get_this and _set_this for indexed access.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _this(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushvalue(L, 1);
			LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends one role at the end, growing capacity when needed; CheckArgsCount rejects any call
	/// that does not pass exactly the list and one item.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			obj.Add(a1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends every element of the given enumerable in its enumeration order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			System.Collections.Generic.IEnumerable<Game.Role> a1 = (System.Collections.Generic.IEnumerable<Game.Role>)ToLua.CheckObject<IEnumerable<Game.Role>>(L, 2);
			obj.AddRange(a1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The returned ReadOnlyCollection wraps the same list rather than a snapshot, so later Add or
	/// Remove calls on the list are visible through it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AsReadOnly(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			System.Collections.ObjectModel.ReadOnlyCollection<Game.Role> o = obj.AsReadOnly();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches purely on argument count: 2 slots search with the default comparer, 3 add a
	/// comparer, and 5 restrict the search to a range (index, count) with a comparer; 4 slots fall
	/// through to the error. The list must already be sorted by the same ordering for the answer to
	/// be meaningful. A negative result is the bitwise complement of the insertion point. For
	/// example, a missing item that belongs at index 2 returns -3, and Lua receives that raw
	/// integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int BinarySearch(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				System.Int32 o = obj.BinarySearch(a1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				System.Collections.Generic.IComparer<Game.Role> a2 = (System.Collections.Generic.IComparer<Game.Role>)ToLua.CheckObject<IComparer<Game.Role>>(L, 3);
				System.Int32 o = obj.BinarySearch(a1, a2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				Game.Role a3 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 4);
				System.Collections.Generic.IComparer<Game.Role> a4 = (System.Collections.Generic.IComparer<Game.Role>)ToLua.CheckObject<IComparer<Game.Role>>(L, 5);
				// Only elements index through index+count-1 are searched, for example index 2 and
				// count 3 covers positions 2, 3 and 4.
				System.Int32 o = obj.BinarySearch(a1, a2, a3, a4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<Game.Role>.BinarySearch");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets Count to 0 but leaves Capacity unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Compares with the default equality comparer for Game.Role and pushes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			System.Boolean o = obj.Contains(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three shapes selected by count: the whole list into an array from its start, the whole list
	/// at a given array offset, or a range of the list into a range of the array. In each case the
	/// destination needs room, or the List call throws and the error is reported through the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				Game.Role[] a1 = ToLua.CheckObjectArray<Game.Role>(L, 2);
				obj.CopyTo(a1);
				return 0;
			}
			else if (count == 3)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				Game.Role[] a1 = ToLua.CheckObjectArray<Game.Role>(L, 2);
				int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(a1, a2);
				return 0;
			}
			else if (count == 5)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Game.Role[] a2 = ToLua.CheckObjectArray<Game.Role>(L, 3);
				int a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int a4 = (int)LuaDLL.luaL_checknumber(L, 5);
				// Argument order is source index, array, array index, count; for example (1, arr,
				// 0, 2) copies the list's elements 1 and 2 into arr[0] and arr[1].
				obj.CopyTo(a1, a2, a3, a4);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<Game.Role>.CopyTo");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The predicate is called per element in order until one returns true; an empty list yields
	/// false without calling it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			System.Predicate<Game.Role> a1 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 2);
			System.Boolean o = obj.Exists(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the first matching role, or null when none matches, and that null is what gets
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			System.Predicate<Game.Role> a1 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 2);
			Game.Role o = obj.Find(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a new list of all matches in their original order; changing it does not change the
	/// source list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			System.Predicate<Game.Role> a1 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 2);
			List<Game.Role> o = obj.FindAll(a1);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both FindIndex and FindLastIndex below dispatch on count: 2 slots search everything, 3 add a
	/// start index, 4 add a start index and a count. The predicate always comes last. The returned
	/// index is zero-based and -1 means no match; neither is adjusted for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FindIndex(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				System.Predicate<Game.Role> a1 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 2);
				System.Int32 o = obj.FindIndex(a1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<Game.Role> a2 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 3);
				System.Int32 o = obj.FindIndex(a1, a2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<Game.Role> a3 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 4);
				System.Int32 o = obj.FindIndex(a1, a2, a3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<Game.Role>.FindIndex");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Walks from the end backward and returns the last matching role, or null if none matches.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			System.Predicate<Game.Role> a1 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 2);
			Game.Role o = obj.FindLast(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Searches backward: with start index 5 and count 3 it examines positions 5, 4 and 3. With
	/// only a start index it scans from there down to 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLastIndex(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				System.Predicate<Game.Role> a1 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 2);
				System.Int32 o = obj.FindLastIndex(a1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<Game.Role> a2 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 3);
				System.Int32 o = obj.FindLastIndex(a1, a2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<Game.Role> a3 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 4);
				System.Int32 o = obj.FindLastIndex(a1, a2, a3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<Game.Role>.FindLastIndex");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the action once per element in list order; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ForEach(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			System.Action<Game.Role> a1 = (System.Action<Game.Role>)ToLua.CheckDelegate<Action<Game.Role>>(L, 2);
			obj.ForEach(a1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The list's struct enumerator is boxed into a non-generic IEnumerator, so Lua holds one
	/// object, and each MoveNext advances that boxed copy. Current is typed as object on this
	/// interface.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			System.Collections.IEnumerator o = obj.GetEnumerator();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a new list holding count elements starting at index. Elements are shared, not
	/// cloned. Index plus count beyond Count throws.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			List<Game.Role> o = obj.GetRange(a1, a2);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both IndexOf and LastIndexOf below take the item first, then an optional start index, then
	/// an optional count. They dispatch on stack size 2, 3 or 4. Equality uses the default
	/// comparer, and -1 is pushed when the item is absent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				System.Int32 o = obj.IndexOf(a1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.IndexOf(a1, a2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Int32 o = obj.IndexOf(a1, a2, a3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<Game.Role>.IndexOf");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The index may be anything from 0 to Count inclusive; inserting at Count appends, and later
	/// elements shift up by one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.Role a2 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 3);
			obj.Insert(a1, a2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts all elements of the enumerable starting at the index, keeping their order, for
	/// example index 1 into [a, d] with [b, c] gives [a, b, c, d].
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<Game.Role> a2 = (System.Collections.Generic.IEnumerable<Game.Role>)ToLua.CheckObject<IEnumerable<Game.Role>>(L, 3);
			obj.InsertRange(a1, a2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Searches backward from the given start index. For a list of 6 with start index 4 and count
	/// 2, positions 4 and 3 are checked.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LastIndexOf(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				System.Int32 o = obj.LastIndexOf(a1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.LastIndexOf(a1, a2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Int32 o = obj.LastIndexOf(a1, a2, a3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<Game.Role>.LastIndexOf");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes only the first equal element and pushes true if one was found, false otherwise.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			Game.Role a1 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			System.Boolean o = obj.Remove(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes how many elements were removed; the remaining elements keep their relative order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			System.Predicate<Game.Role> a1 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 2);
			System.Int32 o = obj.RemoveAll(a1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes the element at a zero-based index and shifts later ones down; an index of Count or
	/// more throws.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(a1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes count elements starting at index, so (1, 2) on a five-element list leaves three.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveRange(a1, a2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One slot reverses the whole list; three slots reverse only count elements from index, so (1,
	/// 3) on [a, b, c, d, e] gives [a, d, c, b, e]. Two slots fall through to the error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(a1, a2);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<Game.Role>.Reverse");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stack size picks the overload. One slot sorts with the default comparer, which needs
	/// Game.Role to be comparable, or the sort throws InvalidOperationException. Four slots sort a
	/// range (index, count) with a comparer. With two slots the Comparison delegate check runs
	/// before the IComparer check, so an argument accepted as a delegate never reaches the comparer
	/// branch. A second argument matching neither ends in the error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				obj.Sort();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Comparison<Game.Role>>(L, 2))
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				// ToObject is enough here because CheckTypes has already validated slot 2.
				System.Comparison<Game.Role> a1 = (System.Comparison<Game.Role>)ToLua.ToObject(L, 2);
				obj.Sort(a1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<IComparer<Game.Role>>(L, 2))
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				System.Collections.Generic.IComparer<Game.Role> a1 = (System.Collections.Generic.IComparer<Game.Role>)ToLua.ToObject(L, 2);
				obj.Sort(a1);
				return 0;
			}
			else if (count == 4)
			{
				List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
				int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.IComparer<Game.Role> a3 = (System.Collections.Generic.IComparer<Game.Role>)ToLua.CheckObject<IComparer<Game.Role>>(L, 4);
				obj.Sort(a1, a2, a3);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<Game.Role>.Sort");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The cast to System.Array selects the array overload of Push; the array is a new copy, so
	/// changing it leaves the list untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ToArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			Game.Role[] o = obj.ToArray();
			ToLua.Push(L, (System.Array)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// May lower Capacity toward Count to release unused space; Count and contents stay the same.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TrimExcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			obj.TrimExcess();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns true only if the predicate holds for every element; an empty list gives true without
	/// calling it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TrueForAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			System.Predicate<Game.Role> a1 = (System.Predicate<Game.Role>)ToLua.CheckDelegate<Predicate<Game.Role>>(L, 2);
			System.Boolean o = obj.TrueForAll(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached through both .geti and get_Item. It expects the list and an index, with no shift
	/// from Lua's 1-based convention, so index 0 reads the first element. A fractional index such
	/// as 1.5 is truncated to 1 by the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.Role ret = obj[a1];
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reached through both .seti and set_Item; it overwrites an existing slot only, so the index
	/// must lie in 0..Count-1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			List<Game.Role> obj = (List<Game.Role>)ToLua.CheckObject(L, 1, typeof(List<Game.Role>));
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.Role a2 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 3);
			obj[a1] = a2;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters and setters read slot 1 with ToObject instead of a checked read. A nil or
	/// wrong-typed receiver therefore fails at the cast or member access inside the try. o is
	/// declared outside the try so the catch can pass what was read, null in the nil case, to the
	/// error reporter with a message naming the property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			List<Game.Role> obj = (List<Game.Role>)o;
			System.Int32 ret = obj.Capacity;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	/// <summary>
	/// Count is the number of stored elements and is never larger than Capacity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			List<Game.Role> obj = (List<Game.Role>)o;
			System.Int32 ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	/// <summary>
	/// Setting Capacity below the current Count throws ArgumentOutOfRangeException, which reaches
	/// Lua as an error. Setting it to exactly Count is allowed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			List<Game.Role> obj = (List<Game.Role>)o;
			// The new value is read from slot 2 and truncated to an int, so 7.8 sets a capacity of
			// 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Capacity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
}
