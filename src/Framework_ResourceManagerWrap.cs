/// <summary>
/// Binds Framework.ResourceManager into a ToLua state so Lua scripts can create a manager, start
/// and stop loads, remove load callbacks, query load state and read or write maxLoaders. Register
/// maps each Lua name to one static callback. Each callback reads its arguments from the Lua stack
/// and picks a C# overload by argument count, and by runtime types tested in source order when
/// counts collide. It then calls the manager and pushes at most one result. Instance callbacks
/// expect the manager in slot 1, as a colon call supplies it. Omitted trailing parameters get fixed
/// defaults, and C# exceptions become Lua errors.
/// </summary>
public class Framework_ResourceManagerWrap
{
	public Framework_ResourceManagerWrap()
	{
	}
	/// <summary>
	/// Only the members named between BeginClass and EndClass become visible to Lua, so a new
	/// wrapped member needs its own RegFunction or RegVar line inside that pair.
	/// </summary>
	public static  void Register(LuaInterface.LuaState L)
	{
		// Framework.Manager is named as the base type, so this class's Lua table is set up under
		// that type's registration rather than standing alone.
		L.BeginClass(typeof(Framework.ResourceManager), typeof(Framework.Manager), null);
		// Each Lua name maps to a single callback that covers every C# overload of that name, so
		// Lua sees one Load however many C# signatures exist.
		L.RegFunction("Load", Load);
		L.RegFunction("StopLoad", StopLoad);
		L.RegFunction("RemoveLoadCallback", RemoveLoadCallback);
		L.RegFunction("LoadImmediately", LoadImmediately);
		L.RegFunction("StopLoadImmediately", StopLoadImmediately);
		L.RegFunction("RemoveLoadCallbackImmediately", RemoveLoadCallbackImmediately);
		L.RegFunction("IsLoading", IsLoading);
		L.RegFunction("GetLoadItem", GetLoadItem);
		// These two are static on ResourceManager, so Lua calls them through the class table, and
		// their callbacks read arguments starting at slot 1 with no receiver.
		L.RegFunction("CreateAssetFromAssetBundle", CreateAssetFromAssetBundle);
		L.RegFunction("LoadAssetFromAssetBundle", LoadAssetFromAssetBundle);
		// New is called on the class table without a receiver, so its callback sees only
		// constructor arguments on the stack.
		L.RegFunction("New", _CreateFramework_ResourceManager);
		// tostring on a wrapped manager goes through ToLua's shared op_ToString helper rather than
		// a callback in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// maxLoaders is exposed as a property: reading obj.maxLoaders runs get_maxLoaders, and
		// assigning to it runs set_maxLoaders.
		L.RegVar("maxLoaders", get_maxLoaders, set_maxLoaders);
		L.EndClass();
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method so ahead-of-time builds can give native Lua a callable
	/// entry point. Every callback here has the LuaCSFunction shape: it takes the state pointer and
	/// returns how many values it pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateFramework_ResourceManager(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. Only the parameterless constructor is offered,
			// so any argument at all falls to the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				Framework.ResourceManager obj = new Framework.ResourceManager ();
				// The new manager is pushed as userdata, and returning 1 makes it the call's
				// single result.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any non-zero argument count reports this message to the Lua caller as an error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.ResourceManager.New");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions from construction or from pushing are turned into a Lua error instead of
			// escaping the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Dispatches Lua calls of Load to four C# shapes: a LoadItem passed through, a LoadQueue, a
	/// list of LoadItems (three queue callbacks, one flag), and path forms. The one-string path
	/// form takes a LoadType, a LoadPriority, one LoadCallback and three flags. The two-string path
	/// form takes the same plus three LoadCallbacks. Branches are tried top to bottom, and the
	/// first whose count and types match wins.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Load(System.IntPtr L)
	{
		try
		{
			// The count includes the receiver, so rm:Load("a") gives 2 and the number of script
			// arguments is count minus 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// With two slots, the single argument's type decides, tested as LoadItem, then string,
			// then LoadQueue, then List<LoadItem>. A value that could pass two tests goes to the
			// earlier branch.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadItem>(L, 2))
			{
				// CheckObject validates the receiver and raises a Lua error if slot 1 is not a
				// ResourceManager.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				// ToObject does no validation of its own; it relies on CheckTypes having already
				// accepted slot 2 as a LoadItem.
				Framework.LoadItem arg0 = (Framework.LoadItem)LuaInterface.ToLua.ToObject(L, 2);
				Framework.LoadItem o = obj.Load(arg0);
				// PushObject wraps the returned LoadItem as Lua userdata. Returning 1 tells Lua
				// that exactly one value was left as the result.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				// ToString reads slot 2 without raising because CheckTypes<string> has already
				// accepted it.
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				// A bare path fills the seven-parameter overload with LoadType.AUTO,
				// LoadPriority.LV_2, a null callback and the flags true, true, false. Every later
				// one-string branch keeps these same defaults for the parameters it leaves out.
				Framework.LoadItem o = obj.Load(arg0, Framework.LoadType.AUTO, Framework.LoadPriority.LV_2, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadQueue>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				Framework.LoadQueue arg0 = (Framework.LoadQueue)LuaInterface.ToLua.ToObject(L, 2);
				// A LoadQueue goes to the single-argument queue overload, with nothing added by
				// the wrapper.
				Framework.LoadQueue o = obj.Load(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<Framework.LoadItem>>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)LuaInterface.ToLua.ToObject(L, 2);
				// A list goes to the five-parameter list overload, which returns a LoadQueue. The
				// three queue callbacks default to null and the final flag to true, and later list
				// branches keep these defaults.
				Framework.LoadQueue o = obj.Load(arg0, null, null, null, true);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType>(L, 2))
			{
				// With three slots, three shapes are tried in order: a string then a LoadType; a
				// list then a LoadQueueCallback; and two strings. Slot 3 is what tells them apart.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				// The enum arrives as a boxed object, so ToObject plus a cast recovers the
				// LoadType that CheckTypes confirmed.
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				// Only the LoadType comes from Lua; priority, callback and flags use the
				// one-string defaults LV_2, null, true, true, false.
				Framework.LoadItem o = obj.Load(arg0, arg1, Framework.LoadPriority.LV_2, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<Framework.LoadItem>, Framework.LoadQueueCallback>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)LuaInterface.ToLua.ToObject(L, 2);
				// Slot 3 has been confirmed as a LoadQueueCallback, so a plain cast of ToObject's
				// result yields the delegate.
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 3);
				// The first queue callback is filled; the other two stay null and the final flag
				// stays true.
				Framework.LoadQueue o = obj.Load(arg0, arg1, null, null, true);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, string>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				// Two strings select the ten-parameter overload. Worked example: rm:Load("a", "b")
				// has count 3; "b" fails the LoadType test and the list test, so it lands here and
				// calls Load("a", "b", AUTO, LV_2, null, null, null, true, true, false).
				Framework.LoadItem o = obj.Load(arg0, arg1, Framework.LoadType.AUTO, Framework.LoadPriority.LV_2, null, null, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<string, string, Framework.LoadType>(L, 2))
			{
				// Four slots allow three shapes: two strings plus a LoadType, a list plus two
				// queue callbacks, or one string plus a LoadType and a LoadPriority. They are
				// checked in that order.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 4);
				// Only the LoadType is added to the two-string call; the priority stays LV_2, all
				// three callbacks null and the flags true, true, false.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, Framework.LoadPriority.LV_2, null, null, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<Framework.LoadItem>, Framework.LoadQueueCallback, Framework.LoadQueueCallback>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)LuaInterface.ToLua.ToObject(L, 2);
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadQueueCallback arg2 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 4);
				// Two queue callbacks are passed positionally; the third stays null and the final
				// flag true.
				Framework.LoadQueue o = obj.Load(arg0, arg1, arg2, null, true);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType, Framework.LoadPriority>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadPriority arg2 = (Framework.LoadPriority)LuaInterface.ToLua.ToObject(L, 4);
				// The priority now comes from slot 4; the callback stays null and the three flags
				// keep true, true, false.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType, Framework.LoadPriority, Framework.LoadCallback>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadPriority arg2 = (Framework.LoadPriority)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 5);
				// Among one-string calls, this is the fullest that still leaves all three flags at
				// their defaults.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<Framework.LoadItem>, Framework.LoadQueueCallback, Framework.LoadQueueCallback, Framework.LoadQueueCallback>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)LuaInterface.ToLua.ToObject(L, 2);
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadQueueCallback arg2 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadQueueCallback arg3 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 5);
				// The three LoadQueueCallback slots are filled by position, so a script that wants
				// only the third callback must still fill the first two positions.
				Framework.LoadQueue o = obj.Load(arg0, arg1, arg2, arg3, true);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<string, string, Framework.LoadType, Framework.LoadPriority>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadPriority arg3 = (Framework.LoadPriority)LuaInterface.ToLua.ToObject(L, 5);
				// Both LoadType and LoadPriority come from Lua here; all three callbacks remain
				// null and the flags true, true, false.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, null, null, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<Framework.LoadItem>, Framework.LoadQueueCallback, Framework.LoadQueueCallback, Framework.LoadQueueCallback, bool>(L, 2))
			{
				// Six slots again allow three shapes: a list with three queue callbacks and a
				// flag, two strings up to the first LoadCallback, or one string up to the first
				// flag. They are tried in that order.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)LuaInterface.ToLua.ToObject(L, 2);
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadQueueCallback arg2 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadQueueCallback arg3 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 5);
				// CheckTypes has already screened slot 6 as a boolean, so lua_toboolean only
				// converts it.
				bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
				// All five list parameters come from Lua, and the wrapper adds no defaults.
				Framework.LoadQueue o = obj.Load(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes<string, string, Framework.LoadType, Framework.LoadPriority, Framework.LoadCallback>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadPriority arg3 = (Framework.LoadPriority)LuaInterface.ToLua.ToObject(L, 5);
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 6);
				// The first of the three LoadCallbacks is filled; the other two stay null and the
				// flags true, true, false.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, arg4, null, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType, Framework.LoadPriority, Framework.LoadCallback, bool>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadPriority arg2 = (Framework.LoadPriority)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 5);
				bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
				// The first flag comes from Lua; the remaining two default to true and false.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, arg4, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType, Framework.LoadPriority, Framework.LoadCallback, Framework.LoadCallback>(L, 3))
			{
				// From seven slots on, types are tested only from slot 3, and slot 2 is read with
				// CheckString, so a non-string there raises CheckString's error instead of
				// reaching the invalid-arguments branch. Slot 3 decides: a string picks the
				// two-string form, a LoadType the one-string form.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// Slot 3 was confirmed a string by the CheckTypes call above, so ToString is
				// enough here; only slot 2 needed CheckString.
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadPriority arg3 = (Framework.LoadPriority)LuaInterface.ToLua.ToObject(L, 5);
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 6);
				Framework.LoadCallback arg5 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 7);
				// Two LoadCallbacks come from Lua; the third stays null and the flags true, true,
				// false.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, arg4, arg5, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadType, Framework.LoadPriority, Framework.LoadCallback, bool, bool>(L, 3))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadPriority arg2 = (Framework.LoadPriority)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 5);
				bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.lua_toboolean(L, 7);
				// Two of the three flags come from Lua; only the last defaults to false.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, arg4, arg5, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType, Framework.LoadPriority, Framework.LoadCallback, Framework.LoadCallback, Framework.LoadCallback>(L, 3))
			{
				// Eight slots with a string at slot 3 give the two-string form with all three
				// LoadCallbacks. The flags keep true, true, false.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadPriority arg3 = (Framework.LoadPriority)LuaInterface.ToLua.ToObject(L, 5);
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 6);
				Framework.LoadCallback arg5 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 7);
				Framework.LoadCallback arg6 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 8);
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, arg4, arg5, arg6, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadType, Framework.LoadPriority, Framework.LoadCallback, bool, bool, bool>(L, 3))
			{
				// Eight slots with a LoadType at slot 3 complete the one-string overload.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadPriority arg2 = (Framework.LoadPriority)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 5);
				bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.lua_toboolean(L, 7);
				bool arg6 = LuaInterface.LuaDLL.lua_toboolean(L, 8);
				// Every one of the seven parameters comes from Lua, so no defaults are added.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9)
			{
				// Counts 9 to 11 fit only the two-string overload, so no type test is made. Each
				// slot is read with a Check call, and the first mismatch raises a Lua error for
				// that argument.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				// CheckObject with the enum type both validates and fetches, unlike the unchecked
				// ToObject reads in the type-tested branches.
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 4, typeof(Framework.LoadType));
				Framework.LoadPriority arg3 = (Framework.LoadPriority)LuaInterface.ToLua.CheckObject(L, 5, typeof(Framework.LoadPriority));
				// CheckDelegate obtains a LoadCallback from slot 6, or raises a Lua error if the
				// slot cannot supply one. Slots 7 and 8 are read the same way.
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 6);
				Framework.LoadCallback arg5 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 7);
				Framework.LoadCallback arg6 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 8);
				// luaL_checkboolean requires a boolean at slot 9 and raises a Lua error for any
				// other type, so it is stricter than the lua_toboolean reads above.
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				// The ninth slot supplies the first flag; the other two keep the defaults true and
				// false used throughout.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 10)
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 4, typeof(Framework.LoadType));
				Framework.LoadPriority arg3 = (Framework.LoadPriority)LuaInterface.ToLua.CheckObject(L, 5, typeof(Framework.LoadPriority));
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 6);
				Framework.LoadCallback arg5 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 7);
				Framework.LoadCallback arg6 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 8);
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				bool arg8 = LuaInterface.LuaDLL.luaL_checkboolean(L, 10);
				// Ten slots supply two of the three flags; only the last is defaulted, to false.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 11)
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 4, typeof(Framework.LoadType));
				Framework.LoadPriority arg3 = (Framework.LoadPriority)LuaInterface.ToLua.CheckObject(L, 5, typeof(Framework.LoadPriority));
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 6);
				Framework.LoadCallback arg5 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 7);
				Framework.LoadCallback arg6 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 8);
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				bool arg8 = LuaInterface.LuaDLL.luaL_checkboolean(L, 10);
				bool arg9 = LuaInterface.LuaDLL.luaL_checkboolean(L, 11);
				// Eleven slots map one to one onto the ten parameters after the receiver.
				Framework.LoadItem o = obj.Load(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Reached for counts 0, 1 and 12 or more. It is also reached for counts 2 to 6
				// whose types matched no branch, and for counts 7 or 8 whose slot-3 test failed.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ResourceManager.Load");
			}
		}
		catch (System.Exception e)
		{
			// An exception thrown by a failed cast or inside the manager's Load is handed to
			// toluaL_exception and surfaces in Lua as an error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Stops a load named either by a LoadItem or by a string. Both forms take exactly one argument
	/// after the receiver and give Lua no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopLoad(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadItem>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				Framework.LoadItem arg0 = (Framework.LoadItem)LuaInterface.ToLua.ToObject(L, 2);
				// StopLoad yields no value, so the callback returns 0 and Lua receives nothing.
				obj.StopLoad(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				// A string at slot 2 reaches the string overload only after the LoadItem test has
				// failed.
				obj.StopLoad(arg0);
				return 0;
			}
			else
			{
				// Any count other than 2, or a slot 2 that is neither a LoadItem nor a string,
				// ends here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ResourceManager.StopLoad");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Removes callbacks registered for a load. Only the two-slot case uses type tests, and here
	/// string is tested before LoadItem, the reverse of StopLoad. With three to five slots, the
	/// string-keyed overload is assumed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveLoadCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				// A bare string passes null for all three callback parameters; what the manager
				// does with nulls is up to its RemoveLoadCallback.
				obj.RemoveLoadCallback(arg0, null, null, null);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadItem>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				Framework.LoadItem arg0 = (Framework.LoadItem)LuaInterface.ToLua.ToObject(L, 2);
				// A LoadItem goes to the single-parameter overload, which takes no callbacks.
				obj.RemoveLoadCallback(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// Worked example: rm:RemoveLoadCallback("a", f) has count 3. It is read with
				// CheckString and CheckDelegate and calls RemoveLoadCallback("a", f, null, null).
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadCallback arg1 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 3);
				obj.RemoveLoadCallback(arg0, arg1, null, null);
				return 0;
			}
			else if (count == 4)
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadCallback arg1 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 3);
				Framework.LoadCallback arg2 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 4);
				// Two callbacks are passed positionally; the third parameter stays null.
				obj.RemoveLoadCallback(arg0, arg1, arg2, null);
				return 0;
			}
			else if (count == 5)
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadCallback arg1 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 3);
				Framework.LoadCallback arg2 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 4);
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 5);
				// All three callback positions come from Lua.
				obj.RemoveLoadCallback(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Counts below 2 or above 5, or a two-slot call with neither a string nor a
				// LoadItem, end here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ResourceManager.RemoveLoadCallback");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Mirrors Load for LoadImmediately, whose overloads have no LoadPriority parameter. The
	/// one-string form is (path, LoadType, LoadCallback, three flags), so it fills seven slots. The
	/// two-string form adds three callbacks, filling ten slots, and the list form (list, three
	/// queue callbacks, flag) fills six. Omitted parameters get the same defaults as in Load.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadImmediately(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// In the two-slot case the list is tested before LoadQueue, the reverse of Load; the
			// order matters only for a value passing both tests.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadItem>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				Framework.LoadItem arg0 = (Framework.LoadItem)LuaInterface.ToLua.ToObject(L, 2);
				Framework.LoadItem o = obj.LoadImmediately(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				// A bare path uses LoadType.AUTO, a null callback and the flags true, true, false;
				// later one-string branches keep these defaults.
				Framework.LoadItem o = obj.LoadImmediately(arg0, Framework.LoadType.AUTO, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<Framework.LoadItem>>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)LuaInterface.ToLua.ToObject(L, 2);
				// The list overload returns a LoadQueue; all three queue callbacks start null and
				// the flag true.
				Framework.LoadQueue o = obj.LoadImmediately(arg0, null, null, null, true);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadQueue>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				Framework.LoadQueue arg0 = (Framework.LoadQueue)LuaInterface.ToLua.ToObject(L, 2);
				// A LoadQueue goes to its single-parameter overload unchanged.
				Framework.LoadQueue o = obj.LoadImmediately(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, string>(L, 2))
			{
				// With three slots, the order here is two strings, then a list with a queue
				// callback, then a string with a LoadType, which differs from the order in Load.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				// Two strings fill the nine-parameter overload with AUTO, three null callbacks and
				// true, true, false.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, Framework.LoadType.AUTO, null, null, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<Framework.LoadItem>, Framework.LoadQueueCallback>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)LuaInterface.ToLua.ToObject(L, 2);
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 3);
				// One queue callback is taken; the other two stay null and the flag true.
				Framework.LoadQueue o = obj.LoadImmediately(arg0, arg1, null, null, true);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				// The LoadType comes from Lua; the callback stays null and the flags true, true,
				// false.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType, Framework.LoadCallback>(L, 2))
			{
				// Four slots with a string, a LoadType and a LoadCallback give the one-string form
				// with its callback. It is tested before the list and two-string shapes.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadCallback arg2 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 4);
				// Only the three flags are defaulted here, to true, true, false.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<Framework.LoadItem>, Framework.LoadQueueCallback, Framework.LoadQueueCallback>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)LuaInterface.ToLua.ToObject(L, 2);
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadQueueCallback arg2 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 4);
				// Two queue callbacks are passed; the third stays null and the flag true.
				Framework.LoadQueue o = obj.LoadImmediately(arg0, arg1, arg2, null, true);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<string, string, Framework.LoadType>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 4);
				// The LoadType is added to the two-string call; all callbacks stay null.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, null, null, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<Framework.LoadItem>, Framework.LoadQueueCallback, Framework.LoadQueueCallback, Framework.LoadQueueCallback>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)LuaInterface.ToLua.ToObject(L, 2);
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadQueueCallback arg2 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadQueueCallback arg3 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 5);
				// All three queue callbacks come from Lua; only the flag defaults to true.
				Framework.LoadQueue o = obj.LoadImmediately(arg0, arg1, arg2, arg3, true);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<string, string, Framework.LoadType, Framework.LoadCallback>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 5);
				// The first LoadCallback of the two-string form is filled; the other two stay
				// null.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, arg3, null, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType, Framework.LoadCallback, bool>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadCallback arg2 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 4);
				bool arg3 = LuaInterface.LuaDLL.lua_toboolean(L, 5);
				// The first flag comes from Lua; the other two default to true and false.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, arg3, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<Framework.LoadItem>, Framework.LoadQueueCallback, Framework.LoadQueueCallback, Framework.LoadQueueCallback, bool>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)LuaInterface.ToLua.ToObject(L, 2);
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadQueueCallback arg2 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadQueueCallback arg3 = (Framework.LoadQueueCallback)LuaInterface.ToLua.ToObject(L, 5);
				bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
				// All five list parameters come from Lua.
				Framework.LoadQueue o = obj.LoadImmediately(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes<string, string, Framework.LoadType, Framework.LoadCallback, Framework.LoadCallback>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 5);
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 6);
				// Two of the three LoadCallbacks are filled; the third stays null and the flags
				// keep their defaults.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, arg3, arg4, null, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType, Framework.LoadCallback, bool, bool>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadCallback arg2 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 4);
				bool arg3 = LuaInterface.LuaDLL.lua_toboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
				// Two flags come from Lua; the last defaults to false.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, arg3, arg4, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7 && LuaInterface.TypeChecker.CheckTypes<string, Framework.LoadType, Framework.LoadCallback, Framework.LoadCallback, Framework.LoadCallback>(L, 3))
			{
				// As in Load, types are tested from slot 3 only, and slot 2 is read with
				// CheckString. A string at slot 3 picks the two-string form, and a LoadType picks
				// the one-string form.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 4);
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 5);
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 6);
				Framework.LoadCallback arg5 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 7);
				// All three LoadCallbacks are filled; only the flags take their defaults true,
				// true, false.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, arg3, arg4, arg5, true, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadType, Framework.LoadCallback, bool, bool, bool>(L, 3))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadType arg1 = (Framework.LoadType)LuaInterface.ToLua.ToObject(L, 3);
				Framework.LoadCallback arg2 = (Framework.LoadCallback)LuaInterface.ToLua.ToObject(L, 4);
				bool arg3 = LuaInterface.LuaDLL.lua_toboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.lua_toboolean(L, 7);
				// Seven slots complete the one-string overload, with no defaults added.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8)
			{
				// Counts 8 to 10 fit only the two-string overload, so each slot is read with a
				// Check call that raises a Lua error on a mismatch.
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 4, typeof(Framework.LoadType));
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 5);
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 6);
				Framework.LoadCallback arg5 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 7);
				bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				// The first flag comes from slot 8; the other two default to true and false.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, arg3, arg4, arg5, arg6, true, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9)
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 4, typeof(Framework.LoadType));
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 5);
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 6);
				Framework.LoadCallback arg5 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 7);
				bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				// Two flags come from Lua; only the last defaults to false.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 10)
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 4, typeof(Framework.LoadType));
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 5);
				Framework.LoadCallback arg4 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 6);
				Framework.LoadCallback arg5 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 7);
				bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				bool arg8 = LuaInterface.LuaDLL.luaL_checkboolean(L, 10);
				// Ten slots map one to one onto the nine parameters after the receiver.
				Framework.LoadItem o = obj.LoadImmediately(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Counts 0, 1 and 11 or more end here, as do counts 2 to 7 whose tested types
				// matched no branch.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ResourceManager.LoadImmediately");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions from casts or from the manager's LoadImmediately become Lua errors here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes exactly one argument after the receiver, either a LoadItem or a string, and returns
	/// nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopLoadImmediately(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadItem>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				Framework.LoadItem arg0 = (Framework.LoadItem)LuaInterface.ToLua.ToObject(L, 2);
				// LoadItem is tested first, so it reaches its own overload before the string test
				// runs.
				obj.StopLoadImmediately(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				// The string overload is used when slot 2 failed the LoadItem test but passed the
				// string test.
				obj.StopLoadImmediately(arg0);
				return 0;
			}
			else
			{
				// Any other count, or an argument of another type, reports this error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ResourceManager.StopLoadImmediately");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Follows the same dispatch as RemoveLoadCallback: string is tested before LoadItem with two
	/// slots, and three to five slots assume the string-keyed overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveLoadCallbackImmediately(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				// A bare string passes null for all three callback parameters.
				obj.RemoveLoadCallbackImmediately(arg0, null, null, null);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadItem>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				Framework.LoadItem arg0 = (Framework.LoadItem)LuaInterface.ToLua.ToObject(L, 2);
				// A LoadItem goes to the overload that takes no callbacks.
				obj.RemoveLoadCallbackImmediately(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadCallback arg1 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 3);
				// One callback is read with CheckDelegate; the other two parameters stay null.
				obj.RemoveLoadCallbackImmediately(arg0, arg1, null, null);
				return 0;
			}
			else if (count == 4)
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadCallback arg1 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 3);
				Framework.LoadCallback arg2 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 4);
				// Two callbacks are passed positionally, and the third stays null.
				obj.RemoveLoadCallbackImmediately(arg0, arg1, arg2, null);
				return 0;
			}
			else if (count == 5)
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadCallback arg1 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 3);
				Framework.LoadCallback arg2 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 4);
				Framework.LoadCallback arg3 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<Framework.LoadCallback>(L, 5);
				// All three callback positions are filled from Lua.
				obj.RemoveLoadCallbackImmediately(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ResourceManager.RemoveLoadCallbackImmediately");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Reports whether a load is in progress, keyed by LoadItem or by string, and pushes the answer
	/// as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsLoading(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Framework.LoadItem>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				Framework.LoadItem arg0 = (Framework.LoadItem)LuaInterface.ToLua.ToObject(L, 2);
				bool o = obj.IsLoading(arg0);
				// lua_pushboolean leaves a real boolean, so scripts can test the result directly.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				// The string form is reached only after the LoadItem test fails for slot 2.
				bool o = obj.IsLoading(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Counts other than 2, or an argument that is neither a LoadItem nor a string, end
				// here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ResourceManager.IsLoading");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Looks up a LoadItem by string and has a single overload, so no type dispatch is needed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetLoadItem(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless there are exactly two slots, the receiver
			// plus one key.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.ResourceManager obj = (Framework.ResourceManager)LuaInterface.ToLua.CheckObject<Framework.ResourceManager>(L, 1);
			// CheckString validates as it reads, so a non-string key raises an error rather than
			// being passed on.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.LoadItem o = obj.GetLoadItem(arg0);
			// The LoadItem returned by the manager is pushed as the single result.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Static: slot 1 holds a LoadType, not a manager. Three slots give no byte array, and four add
	/// one read from slot 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateAssetFromAssetBundle(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				// Every argument is read with a Check call, so a wrong type raises a Lua error at
				// that slot.
				Framework.LoadType arg0 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 1, typeof(Framework.LoadType));
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.AssetBundle arg2 = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.AssetBundle));
				// With three slots the byte-array parameter is passed as null.
				Framework.IAsset o = Framework.ResourceManager.CreateAssetFromAssetBundle(arg0, arg1, arg2, null);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Framework.LoadType arg0 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 1, typeof(Framework.LoadType));
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.AssetBundle arg2 = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.AssetBundle));
				// CheckByteBuffer reads slot 4 as a byte array or raises a Lua error.
				byte[] arg3 = LuaInterface.ToLua.CheckByteBuffer(L, 4);
				Framework.IAsset o = Framework.ResourceManager.CreateAssetFromAssetBundle(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ResourceManager.CreateAssetFromAssetBundle");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions from the static call become Lua errors.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Static with three to five slots: two strings, a LoadType, then up to two flags that
	/// otherwise default to true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAssetFromAssetBundle(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.LoadType));
				// Both flags default to true when only three slots are given.
				Framework.IAsset o = Framework.ResourceManager.LoadAssetFromAssetBundle(arg0, arg1, arg2, true, true);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.LoadType));
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				// The first flag comes from slot 4; the second defaults to true.
				Framework.IAsset o = Framework.ResourceManager.LoadAssetFromAssetBundle(arg0, arg1, arg2, arg3, true);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.LoadType arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.LoadType));
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				// All five parameters come from Lua.
				Framework.IAsset o = Framework.ResourceManager.LoadAssetFromAssetBundle(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Counts outside 3 to 5 report this error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ResourceManager.LoadAssetFromAssetBundle");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Getter behind obj.maxLoaders: slot 1 is the indexed object, and the value is pushed as a Lua
	/// integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_maxLoaders(System.IntPtr L)
	{
	    // o is declared outside the try so the catch block can still hand the object to
	    // toluaL_exception.
	    object o = null;
        try
        {
            // ToObject does no type check here, so an unsuitable object fails at the cast or at
            // the field read and is handled by the catch.
            o = LuaInterface.ToLua.ToObject(L, 1);
            Framework.ResourceManager obj = (Framework.ResourceManager)o;
            int ret = obj.maxLoaders;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
            // The object and the message text are passed with the exception so the reported error
            // can mention indexing maxLoaders on a nil value.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxLoaders on a nil value");
		}
	}
	/// <summary>
	/// Setter behind assignments to obj.maxLoaders: slot 1 is the object and slot 2 the new value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_maxLoaders(System.IntPtr L)
	{
		object o = null;
		try
		{
			// As in the getter, o is kept so the catch can report on it if the cast or the
			// assignment fails.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.ResourceManager obj = (Framework.ResourceManager)o;
			// luaL_checknumber raises a Lua error for a non-number and returns a double. The int
			// cast then drops any fraction toward zero, so 3.9 becomes 3 and -2.5 becomes -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The truncated value is stored as is; this callback does no range check.
			obj.maxLoaders = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
            // Failures in setting are reported with the same nil-indexing message as in the
            // getter.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxLoaders on a nil value");
		}
	}
}
