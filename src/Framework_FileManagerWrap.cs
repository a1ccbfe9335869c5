/// <summary>
/// Exposes Framework.FileManager to Lua by registering a Lua class whose entries are static
/// callbacks, each of which pulls arguments off the Lua stack, calls the FileManager method of the
/// same name, and pushes the result back. Register must run once against a LuaState before scripts
/// use the class. Every callback expects the FileManager instance at stack index 1, followed by its
/// arguments in declared order, and returns the number of values it pushed. Every callback also
/// catches any .NET exception and hands it to toluaL_exception, so a failing FileManager call
/// reaches the script as a Lua error and does not unwind through native code.
/// </summary>
public class Framework_FileManagerWrap
{
	public Framework_FileManagerWrap()
	{
	}
	/// <summary>
	/// Binds every callback below under a Lua-visible name. The Lua names match the FileManager
	/// method names, so a script calls fm:ReadTextPersistent(path) just as C# would call
	/// fileManager.ReadTextPersistent(path).
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table for FileManager and names Framework.Manager as its base type, so
		// the Lua class is linked to the parent's registration. Every RegFunction call must sit
		// between this call and EndClass to land in this table.
		L.BeginClass(typeof(Framework.FileManager), typeof(Framework.Manager), null);
		L.RegFunction("LoadResource", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.LoadResource));
		L.RegFunction("UnloadResource", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.UnloadResource));
		L.RegFunction("DirectoryExistsStreaming", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.DirectoryExistsStreaming));
		L.RegFunction("FileExistsStreaming", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.FileExistsStreaming));
		L.RegFunction("ReadFileStreaming", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.ReadFileStreaming));
		L.RegFunction("ReadTextStreaming", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.ReadTextStreaming));
		L.RegFunction("ReadLinesStreaming", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.ReadLinesStreaming));
		L.RegFunction("CopyFileStreaming", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.CopyFileStreaming));
		// The Async variants take the same arguments as their synchronous counterparts and
		// likewise push back the single bool returned by FileManager at call time; no callback or
		// completion value is passed through from Lua.
		L.RegFunction("CopyFileStreamingAsync", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.CopyFileStreamingAsync));
		L.RegFunction("DirectoryExistsPersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.DirectoryExistsPersistent));
		L.RegFunction("FileExistsPersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.FileExistsPersistent));
		L.RegFunction("ReadFilePersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.ReadFilePersistent));
		L.RegFunction("ReadTextPersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.ReadTextPersistent));
		L.RegFunction("ReadLinesPersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.ReadLinesPersistent));
		L.RegFunction("WriteFilePersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.WriteFilePersistent));
		L.RegFunction("WriteFilePersistentAsync", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.WriteFilePersistentAsync));
		L.RegFunction("WriteTextPersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.WriteTextPersistent));
		L.RegFunction("WriteTextPersistentAsync", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.WriteTextPersistentAsync));
		L.RegFunction("DeleteFilePersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.DeleteFilePersistent));
		L.RegFunction("DeleteFilePersistentAsync", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.DeleteFilePersistentAsync));
		L.RegFunction("MoveFilePersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.MoveFilePersistent));
		L.RegFunction("MoveFilePersistentAsync", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.MoveFilePersistentAsync));
		L.RegFunction("CopyFilePersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.CopyFilePersistent));
		L.RegFunction("CopyFilePersistentAsync", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.CopyFilePersistentAsync));
		L.RegFunction("DeleteDirectoryPersistent", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.DeleteDirectoryPersistent));
		L.RegFunction("DeleteDirectoryPersistentAsync", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap.DeleteDirectoryPersistentAsync));
		// "New" is the Lua-side constructor; it only succeeds when called with no arguments (see
		// _CreateFramework_FileManager).
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Framework_FileManagerWrap._CreateFramework_FileManager));
		// Uses ToLua's shared __tostring handler rather than a FileManager-specific one, so
		// tostring(fm) in Lua goes through op_ToString.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Closes the class table; registrations for FileManager must come before this call.
		L.EndClass();
	}
	/// <summary>
	/// Marks the callback for ahead-of-time compiled platforms, where native Lua code calls back
	/// into a managed static method and needs this attribute to get a callable entry point. The
	/// same attribute appears on every callback below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateFramework_FileManager(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments the script passed. FileManager.New() yields
			// 0 and constructs an instance. FileManager:New() with colon syntax passes the class
			// table as an implicit first argument, so it yields 1 and is rejected.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Framework.FileManager o = new Framework.FileManager();
				// Pushes the new instance as userdata, and the returned 1 tells Lua one value is
				// on the stack.
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Any nonzero argument count raises a Lua error naming the constructor. Its return
				// value is passed straight back, as the contract for this function type requires.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.FileManager.New");
			}
		}
		catch (System.Exception e)
		{
			// Turns a managed exception into a Lua error. Without this catch, an exception from
			// the FileManager constructor would propagate across the native call boundary.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadResource(System.IntPtr L)
	{
		int result;
		try
		{
			// Three stack slots are required: the instance plus two strings. A dot call such as
			// fm.LoadResource(t, p) omits self, so it has only 2 and fails here before any work is
			// done.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckObject validates that slot 1 holds a FileManager userdata and raises a Lua
			// error otherwise. This is why every method must be called with colon syntax.
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string type = LuaInterface.ToLua.CheckString(L, 2);
			string path = LuaInterface.ToLua.CheckString(L, 3);
			// The first string is passed to FileManager unchanged as the resource type, and the
			// second as the path. This wrapper does not interpret or validate either value beyond
			// requiring a string.
			UnityEngine.Object d = fileManager.LoadResource(type, path);
			// ToLua.Push chooses the Lua representation for the UnityEngine.Object. One value is
			// reported to Lua regardless of which object comes back.
			LuaInterface.ToLua.Push(L, d);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UnloadResource(System.IntPtr L)
	{
		int result;
		try
		{
			// Needs the instance plus one path string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 2);
			fileManager.UnloadResource(path);
			// Nothing is pushed, so the Lua call returns no values. Returning a nonzero count here
			// would make Lua read stale stack slots as results.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DirectoryExistsStreaming(System.IntPtr L)
	{
		int result;
		try
		{
			// Pattern shared by the existence checks: instance plus one string, with a single
			// boolean pushed back.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string directory = LuaInterface.ToLua.CheckString(L, 2);
			bool b = fileManager.DirectoryExistsStreaming(directory);
			// The C# bool maps directly to a Lua boolean, so scripts can test it with if without
			// comparing against numbers.
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FileExistsStreaming(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			// The relative path is forwarded as given; resolving it against the streaming location
			// happens inside FileManager.
			bool b = fileManager.FileExistsStreaming(relativePath);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadFileStreaming(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			// Returns raw bytes; their Lua representation is decided by ToLua.Push for byte[], not
			// by this wrapper.
			byte[] o = fileManager.ReadFileStreaming(relativePath);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadTextStreaming(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			string s = fileManager.ReadTextStreaming(relativePath);
			// Text goes through lua_pushstring directly, unlike the byte[] and string[] results,
			// which go through ToLua.Push.
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadLinesStreaming(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			string[] o = fileManager.ReadLinesStreaming(relativePath);
			// The line array is handed to ToLua.Push as a single value, so Lua receives one object
			// rather than one return value per line.
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyFileStreaming(System.IntPtr L)
	{
		int result;
		try
		{
			// Four slots are required: instance, source, destination and overwrite. The overwrite
			// flag cannot be omitted from Lua, because the count check rejects a three-argument
			// call.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string source = LuaInterface.ToLua.CheckString(L, 2);
			string destination = LuaInterface.ToLua.CheckString(L, 3);
			// luaL_checkboolean requires a real boolean at slot 4. Passing nil in that slot keeps
			// the count at 4 but fails this check.
			bool overwrite = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			// The bool returned by FileManager is pushed unchanged; this wrapper adds no meaning
			// of its own to true or false.
			bool b = fileManager.CopyFileStreaming(source, destination, overwrite);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyFileStreamingAsync(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string source = LuaInterface.ToLua.CheckString(L, 2);
			string destination = LuaInterface.ToLua.CheckString(L, 3);
			bool overwrite = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			// Same argument layout as CopyFileStreaming. The boolean comes back before any
			// asynchronous work finishes, so it reflects only what CopyFileStreamingAsync returned
			// at call time.
			bool b = fileManager.CopyFileStreamingAsync(source, destination, overwrite);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DirectoryExistsPersistent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string directory = LuaInterface.ToLua.CheckString(L, 2);
			// Same shape as DirectoryExistsStreaming, but it calls the Persistent method on the
			// same FileManager instance.
			bool b = fileManager.DirectoryExistsPersistent(directory);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FileExistsPersistent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			bool b = fileManager.FileExistsPersistent(relativePath);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadFilePersistent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			// Reads bytes through the Persistent method; the result is pushed the same way as
			// ReadFileStreaming's result.
			byte[] o = fileManager.ReadFilePersistent(relativePath);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadTextPersistent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			// Same marshalling as ReadTextStreaming: one string result pushed with lua_pushstring.
			string s = fileManager.ReadTextPersistent(relativePath);
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadLinesPersistent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			// Mirrors ReadLinesStreaming: one array value pushed.
			string[] o = fileManager.ReadLinesPersistent(relativePath);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WriteFilePersistent(System.IntPtr L)
	{
		int result;
		try
		{
			// Slot layout is instance, relative path, data, overwrite flag; all four are
			// mandatory.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			// CheckByteBuffer converts the Lua value in slot 3 into a byte[] before FileManager
			// sees it. A value it cannot convert raises a Lua error, and the write is never
			// attempted.
			byte[] buffer = LuaInterface.ToLua.CheckByteBuffer(L, 3);
			bool overwrite = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			bool b = fileManager.WriteFilePersistent(relativePath, buffer, overwrite);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WriteFilePersistentAsync(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			byte[] buffer = LuaInterface.ToLua.CheckByteBuffer(L, 3);
			bool overwrite = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			// Same argument layout as WriteFilePersistent. Because the buffer is taken from Lua
			// before the call, this wrapper does nothing to keep the Lua-side value alive
			// afterwards.
			bool b = fileManager.WriteFilePersistentAsync(relativePath, buffer, overwrite);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WriteTextPersistent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			// Text contents travel as a Lua string through CheckString, rather than through
			// CheckByteBuffer as in WriteFilePersistent.
			string contents = LuaInterface.ToLua.CheckString(L, 3);
			bool overwrite = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			bool b = fileManager.WriteTextPersistent(relativePath, contents, overwrite);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WriteTextPersistentAsync(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 2);
			string contents = LuaInterface.ToLua.CheckString(L, 3);
			bool overwrite = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			// Returns whatever WriteTextPersistentAsync reports at the moment of the call, pushed
			// as a boolean.
			bool b = fileManager.WriteTextPersistentAsync(relativePath, contents, overwrite);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DeleteFilePersistent(System.IntPtr L)
	{
		int result;
		try
		{
			// Two slots: instance plus the path to delete.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 2);
			bool b = fileManager.DeleteFilePersistent(path);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DeleteFilePersistentAsync(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 2);
			// The asynchronous delete takes the same single path and returns one boolean, just
			// like the synchronous form.
			bool b = fileManager.DeleteFilePersistentAsync(path);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int MoveFilePersistent(System.IntPtr L)
	{
		int result;
		try
		{
			// Moves take only three slots: instance, source and destination. Unlike the copy and
			// write calls, they take no overwrite flag, so a fourth argument is rejected by the
			// count check.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string source = LuaInterface.ToLua.CheckString(L, 2);
			string destination = LuaInterface.ToLua.CheckString(L, 3);
			bool b = fileManager.MoveFilePersistent(source, destination);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int MoveFilePersistentAsync(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string source = LuaInterface.ToLua.CheckString(L, 2);
			string destination = LuaInterface.ToLua.CheckString(L, 3);
			// Same three-slot layout as MoveFilePersistent, returning one boolean.
			bool b = fileManager.MoveFilePersistentAsync(source, destination);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyFilePersistent(System.IntPtr L)
	{
		int result;
		try
		{
			// Same four-slot layout as CopyFileStreaming, with a mandatory boolean at slot 4.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string source = LuaInterface.ToLua.CheckString(L, 2);
			string destination = LuaInterface.ToLua.CheckString(L, 3);
			bool overwrite = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			bool b = fileManager.CopyFilePersistent(source, destination, overwrite);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyFilePersistentAsync(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string source = LuaInterface.ToLua.CheckString(L, 2);
			string destination = LuaInterface.ToLua.CheckString(L, 3);
			bool overwrite = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			// Overwrite is forwarded exactly as received from Lua; the boolean result is pushed
			// as-is.
			bool b = fileManager.CopyFilePersistentAsync(source, destination, overwrite);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DeleteDirectoryPersistent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string directory = LuaInterface.ToLua.CheckString(L, 2);
			// Takes one directory string after the instance; whatever FileManager does with the
			// directory's contents is not controlled from here.
			bool b = fileManager.DeleteDirectoryPersistent(directory);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DeleteDirectoryPersistentAsync(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.FileManager fileManager = (Framework.FileManager)LuaInterface.ToLua.CheckObject<Framework.FileManager>(L, 1);
			string directory = LuaInterface.ToLua.CheckString(L, 2);
			// The last asynchronous wrapper follows the same pattern: check two slots, forward the
			// directory, push one boolean, and convert any exception to a Lua error in the catch
			// below.
			bool b = fileManager.DeleteDirectoryPersistentAsync(directory);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
