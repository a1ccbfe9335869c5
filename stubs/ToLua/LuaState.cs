// Stand-in for ToLua's LuaState: a Lua 5.4 state (KeraLua) holding the class tables the bindings register, the C# objects Lua sees, and the host's calls into Lua.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using KLua = KeraLua.Lua;
using LuaRegistry = KeraLua.LuaRegistry;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        static readonly Dictionary<IntPtr, LuaState> _states = new Dictionary<IntPtr, LuaState>();
        static readonly KeraLua.LuaFunction _dispatch = Dispatch;
        static readonly IntPtr _errTag = new IntPtr(0x70E1);
        [ThreadStatic] static bool _raised;

        const string Runtime = @"
local ERR, G = ...
local error, select, rawget, rawset, type, getmetatable, setmetatable, tostring = error, select, rawget, rawset, type, getmetatable, setmetatable, tostring
local function check(...)
    if ... == ERR then error(select(2, ...), 0) end
    return ...
end
local rt = { traceback = debug.traceback }
function rt.wrap(f) return function(...) return check(f(...)) end end
function rt.index(o, k)
    local mt = getmetatable(o)
    local num = type(k) == 'number'
    while mt do
        if num then
            local f = rawget(mt, '.geti')
            if f then return f(o, k) end
        else
            local v = rawget(mt, k)
            if v ~= nil then return v end
            local f = rawget(rawget(mt, '.get'), k)
            if f then return f(o) end
        end
        mt = getmetatable(mt)
    end
end
function rt.newindex(o, k, v)
    local mt = getmetatable(o)
    local num = type(k) == 'number'
    while mt do
        if num then
            local f = rawget(mt, '.seti')
            if f then return f(o, k, v) end
        else
            local f = rawget(rawget(mt, '.set'), k)
            if f then return f(o, v) end
        end
        mt = getmetatable(mt)
    end
    error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
function rt.enumindex(t, k)
    local v = rt.index(t, k)
    if v ~= nil and type(t) == 'table' then rawset(t, k, v) end
    return v
end
function rt.readonly(t, k) error('field ' .. tostring(k) .. ' of an enum is read-only', 2) end
function rt.call(t, ...) return t.New(...) end
function rt.bindthis(o, get, set)
    return setmetatable({}, { __index = function(_, k) return get(o, k) end, __newindex = function(_, k, v) set(o, k, v) end })
end
function rt.getpath(path)
    local v = G
    for name in path:gmatch('[^%.]+') do
        if type(v) ~= 'table' and type(v) ~= 'userdata' then return nil end
        v = v[name]
    end
    return v
end
function rt.get(t, k) return t[k] end
function rt.setloader(f)
    local s = package.searchers
    s[2], s[3], s[4] = f, nil, nil
end
return rt
";

        internal KLua lua;
        readonly List<LuaCSFunction> _funcs = new List<LuaCSFunction>();
        readonly Dictionary<LuaCSFunction, int> _funcIds = new Dictionary<LuaCSFunction, int>();
        readonly Dictionary<Type, int> _metas = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> _pushMetas = new Dictionary<Type, int>();
        readonly List<object> _objects = new List<object> { null };
        readonly Stack<int> _freeSlots = new Stack<int>();
        readonly Dictionary<object, int> _slotOf = new Dictionary<object, int>(new SlotComparer());
        readonly Dictionary<(Type, IntPtr), WeakReference<Delegate>> _delegates = new Dictionary<(Type, IntPtr), WeakReference<Delegate>>();
        readonly Queue<int> _deadRefs = new Queue<int>();
        readonly int _rt;
        readonly int _ubox;

        public LuaState()
        {
            lua = new KLua(true);
            lua.Encoding = Encoding.UTF8;
            _states[lua.Handle] = this;
            lua.LoadString(Runtime, "tolua");
            lua.PushLightUserData(_errTag);
            lua.PushGlobalTable();
            lua.PCall(2, 1, 0);
            _rt = lua.Ref(LuaRegistry.Index);
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            _ubox = lua.Ref(LuaRegistry.Index);

            lua.NewTable();
            BeginClass(typeof(object), null);
            EndClass();
            BeginClass(typeof(IList), typeof(object));
            RegVar("Length", ListCount, null);
            RegVar("Count", ListCount, null);
            RegFunction(".geti", ListGet);
            RegFunction(".seti", ListSet);
            RegFunction("ToTable", ListToTable);
            EndClass();
            BeginClass(typeof(Delegate), typeof(object));
            RegFunction("__add", DelegateAdd);
            RegFunction("__sub", DelegateSub);
            EndClass();
            BeginClass(typeof(IEnumerator), typeof(object));
            RegFunction("MoveNext", EnumeratorMoveNext);
            RegVar("Current", EnumeratorCurrent, null);
            EndClass();
            lua.Pop(1);
        }

        internal static LuaState Get(IntPtr L)
        {
            LuaState s;
            if (!_states.TryGetValue(L, out s))
            {
                s = _states[KLua.FromIntPtr(L).MainThread.Handle];
                _states[L] = s;
            }
            return s;
        }

        internal static void Raise()
        {
            _raised = true;
        }

        static int Dispatch(IntPtr L)
        {
            KLua lua = KLua.FromIntPtr(L);
            int n;
            try
            {
                n = Get(L)._funcs[(int)lua.ToInteger(KLua.UpValueIndex(1))](L);
            }
            catch (Exception e)
            {
                n = LuaDLL.toluaL_exception(L, e);
            }
            if (_raised)
            {
                _raised = false;
                lua.PushLightUserData(_errTag);
                lua.Insert(-2);
                return 2;
            }
            return n;
        }

        void PushFunction(LuaCSFunction f)
        {
            PushFunction(lua, f);
        }

        void PushFunction(KLua l, LuaCSFunction f)
        {
            int id;
            if (!_funcIds.TryGetValue(f, out id))
            {
                id = _funcs.Count;
                _funcs.Add(f);
                _funcIds[f] = id;
            }
            PushRt(l, "wrap");
            l.PushInteger(id);
            l.PushCClosure(_dispatch, 1);
            l.PCall(1, 1, 0);
        }

        void PushRt(string name)
        {
            PushRt(lua, name);
        }

        internal void PushRt(KLua l, string name)
        {
            l.RawGetInteger(LuaRegistry.Index, _rt);
            l.PushString(name);
            l.RawGet(-2);
            l.Remove(-2);
        }

        internal void BindThis(KLua l, LuaCSFunction get, LuaCSFunction set)
        {
            int o = l.GetTop();
            PushRt(l, "bindthis");
            l.PushCopy(o);
            PushFunction(l, get);
            PushFunction(l, set);
            l.PCall(3, 1, 0);
            l.Remove(o);
        }

        void SetRaw(int table, string key)
        {
            lua.PushString(key);
            lua.Insert(-2);
            lua.RawSet(table);
        }

        void PushMeta(Type t)
        {
            int r;
            if (_metas.TryGetValue(t, out r))
            {
                lua.RawGetInteger(LuaRegistry.Index, r);
                return;
            }
            lua.NewTable();
            int m = lua.GetTop();
            lua.NewTable();
            SetRaw(m, ".get");
            lua.NewTable();
            SetRaw(m, ".set");
            PushRt("index");
            SetRaw(m, "__index");
            PushRt("newindex");
            SetRaw(m, "__newindex");
            PushRt("call");
            SetRaw(m, "__call");
            PushFunction(GcObject);
            SetRaw(m, "__gc");
            PushFunction(ToLua.op_ToString);
            SetRaw(m, "__tostring");
            lua.PushCopy(m);
            _metas[t] = lua.Ref(LuaRegistry.Index);
            _pushMetas.Clear();
        }

        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
                return;
            }
            lua.PushString(name);
            if (lua.RawGet(-2) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                lua.PushCopy(-1);
                SetRaw(lua.GetTop() - 2, name);
            }
        }

        public void EndModule()
        {
            lua.Pop(1);
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            PushMeta(t);
            if (baseType != null)
            {
                PushMeta(baseType);
                lua.SetMetaTable(-2);
            }
            AddClassTable(name ?? t.Name.Split('`')[0]);
        }

        void AddClassTable(string name)
        {
            int m = lua.GetTop();
            lua.NewTable();
            lua.PushCopy(m);
            lua.SetMetaTable(-2);
            SetRaw(m - 1, name);
        }

        public void EndClass()
        {
            lua.Pop(1);
        }

        public void BeginEnum(Type t)
        {
            BeginClass(t, typeof(object));
            int m = lua.GetTop();
            PushRt("enumindex");
            SetRaw(m, "__index");
            PushRt("readonly");
            SetRaw(m, "__newindex");
        }

        public void EndEnum()
        {
            lua.Pop(1);
        }

        public void BeginStaticLibs(string name)
        {
            lua.NewTable();
            int m = lua.GetTop();
            lua.NewTable();
            SetRaw(m, ".get");
            lua.NewTable();
            SetRaw(m, ".set");
            PushRt("index");
            SetRaw(m, "__index");
            PushRt("newindex");
            SetRaw(m, "__newindex");
            AddClassTable(name);
        }

        public void EndStaticLibs()
        {
            lua.Pop(1);
        }

        public void BeginPreLoad()
        {
            lua.GetField(LuaRegistry.Index, "_PRELOAD");
        }

        public void EndPreLoad()
        {
            lua.Pop(1);
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushFunction(func);
            SetRaw(lua.GetTop() - 1, name);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            RegAccessor(".get", name, get);
            RegAccessor(".set", name, set);
        }

        void RegAccessor(string table, string name, LuaCSFunction f)
        {
            if (f == null)
            {
                return;
            }
            lua.PushString(table);
            lua.RawGet(-2);
            PushFunction(f);
            SetRaw(lua.GetTop() - 1, name);
            lua.Pop(1);
        }

        public void RegConstant(string name, double d)
        {
            lua.PushNumber(d);
            SetRaw(lua.GetTop() - 1, name);
        }

        public void Start()
        {
            PushRt("setloader");
            PushFunction(Loader);
            lua.PCall(1, 0, 0);
            PushFunction(Print);
            lua.SetGlobal("print");
        }

        static int Print(IntPtr L)
        {
            KLua l = KLua.FromIntPtr(L);
            StringBuilder line = new StringBuilder();
            for (int i = 1, n = l.GetTop(); i <= n; i++)
            {
                line.Append(i > 1 ? "\t" : "").Append(l.ToString(i, true));
            }
            UnityEngine.Debug.Log(line);
            return 0;
        }

        static int Loader(IntPtr L)
        {
            string file = ToLua.CheckString(L, 1).Replace('.', '/');
            byte[] code = LuaFileUtils.Instance.ReadFile(file);
            if (code == null)
            {
                LuaDLL.lua_pushstring(L, "\n\tno file '" + file + "' in LuaFileUtils");
                return 1;
            }
            KLua lua = KLua.FromIntPtr(L);
            if (lua.LoadBuffer(code, "@" + file + ".lua") != KeraLua.LuaStatus.OK)
            {
                throw new LuaException(ToLua.ToString(L, -1));
            }
            return 1;
        }

        public void DoFile(string fileName)
        {
            byte[] code = LuaFileUtils.Instance.ReadFile(fileName);
            if (code == null)
            {
                throw new LuaException("cannot open " + fileName);
            }
            Run(code, "@" + fileName + ".lua");
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            Run(Encoding.UTF8.GetBytes(chunk), chunkName);
        }

        void Run(byte[] code, string chunkName)
        {
            int top = lua.GetTop();
            PushRt("traceback");
            if (lua.LoadBuffer(code, chunkName) != KeraLua.LuaStatus.OK || lua.PCall(0, 0, top + 1) != KeraLua.LuaStatus.OK)
            {
                string msg = ToLua.ToString(lua.Handle, -1);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            lua.SetTop(top);
        }

        public void Require(string fileName)
        {
            lua.SetTop(CallRequire(fileName) - 1);
        }

        public T Require<T>(string fileName)
        {
            int top = CallRequire(fileName);
            object o = ToLua.ToVarObject(lua.Handle, -1);
            lua.SetTop(top - 1);
            return (T)o;
        }

        int CallRequire(string fileName)
        {
            int top = lua.GetTop() + 1;
            PushRt("traceback");
            lua.PushGlobalTable();
            lua.PushString("require");
            lua.RawGet(-2);
            lua.Remove(-2);
            ToLua.Push(lua.Handle, fileName);
            if (lua.PCall(1, 1, top) != KeraLua.LuaStatus.OK)
            {
                string msg = ToLua.ToString(lua.Handle, -1);
                lua.SetTop(top - 1);
                throw new LuaException(msg);
            }
            return top;
        }

        /// <summary>
        /// A missing table gives null silently in this stub, since beLogMiss is ignored; ToLua logs
        /// a warning for the missing path when beLogMiss is true.
        /// </summary>
        public LuaTable GetTable(string fullPath, bool beLogMiss = true)
        {
            return GetPath(fullPath) as LuaTable;
        }

        /// <summary>
        /// A missing function gives null silently in this stub, since beLogMiss is ignored; ToLua
        /// logs a warning naming the function when beLogMiss is true.
        /// </summary>
        public LuaFunction GetFunction(string funcName, bool beLogMiss = true)
        {
            return GetPath(funcName) as LuaFunction;
        }

        object GetPath(string path)
        {
            int top = lua.GetTop();
            PushRt("getpath");
            ToLua.Push(lua.Handle, path);
            return CallGet(top, 1);
        }

        internal object GetField(LuaTable table, string key)
        {
            int top = lua.GetTop();
            PushRt("get");
            table.PushRef(lua);
            ToLua.Push(lua.Handle, key);
            return CallGet(top, 2);
        }

        object CallGet(int top, int args)
        {
            bool ok = lua.PCall(args, 1, 0) == KeraLua.LuaStatus.OK;
            object o = ok ? ToLua.ToVarObject(lua.Handle, -1) : ToLua.ToString(lua.Handle, -1);
            lua.SetTop(top);
            if (!ok)
            {
                throw new LuaException((string)o);
            }
            return o;
        }

        public int LuaGC(LuaGCOptions what, int data)
        {
            return lua.GarbageCollector((KeraLua.LuaGC)what, data);
        }

        public void LuaSetTop(int newTop)
        {
            lua.SetTop(newTop);
        }

        public void LuaGetField(int index, string key)
        {
            lua.GetField(index, key);
        }

        public void LuaSetField(int index, string key)
        {
            lua.SetField(index, key);
        }

        public void OpenLibs(LuaCSFunction open)
        {
            open(lua.Handle);
        }

        /// <summary>
        /// Any path is passed straight to LuaFileUtils in this stub; ToLua throws a LuaException
        /// when the path is not a rooted full path.
        /// </summary>
        public void AddSearchPath(string fullPath)
        {
            LuaFileUtils.Instance.AddSearchPath(fullPath);
        }

        public void Collect()
        {
            lock (_deadRefs)
            {
                while (_deadRefs.Count > 0)
                {
                    lua.Unref(LuaRegistry.Index, _deadRefs.Dequeue());
                }
            }
        }

        internal void Unref(int reference, bool later)
        {
            if (lua == null || reference <= 0)
            {
                return;
            }
            if (later)
            {
                lock (_deadRefs)
                {
                    _deadRefs.Enqueue(reference);
                }
                return;
            }
            lua.Unref(LuaRegistry.Index, reference);
        }

        public void Dispose()
        {
            if (lua == null)
            {
                return;
            }
            lua.Dispose();
            lua = null;
            List<IntPtr> keys = new List<IntPtr>();
            foreach (KeyValuePair<IntPtr, LuaState> p in _states)
            {
                if (p.Value == this)
                {
                    keys.Add(p.Key);
                }
            }
            keys.ForEach(k => _states.Remove(k));
        }

        int MetaFor(Type t)
        {
            int r;
            if (_pushMetas.TryGetValue(t, out r))
            {
                return r;
            }
            Type k = t.IsArray ? typeof(IList) : typeof(Delegate).IsAssignableFrom(t) ? typeof(Delegate) : null;
            for (Type b = t; k == null && b != null && b != typeof(object); b = b.BaseType)
            {
                if (_metas.ContainsKey(b))
                {
                    k = b;
                }
            }
            k = k ?? (typeof(IList).IsAssignableFrom(t) ? typeof(IList) : typeof(IEnumerator).IsAssignableFrom(t) ? typeof(IEnumerator) : typeof(object));
            r = _metas[k];
            _pushMetas[t] = r;
            return r;
        }

        internal void PushObject(KLua l, object o)
        {
            bool cached = !o.GetType().IsValueType || o is Enum;
            int slot;
            if (cached && _slotOf.TryGetValue(o, out slot))
            {
                l.RawGetInteger(LuaRegistry.Index, _ubox);
                if (l.RawGetInteger(-1, slot) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }
            if (_freeSlots.Count > 0)
            {
                slot = _freeSlots.Pop();
                _objects[slot] = o;
            }
            else
            {
                slot = _objects.Count;
                _objects.Add(o);
            }
            if (cached)
            {
                _slotOf[o] = slot;
            }
            Marshal.WriteInt32(l.NewUserData(4), slot);
            l.RawGetInteger(LuaRegistry.Index, MetaFor(o.GetType()));
            l.SetMetaTable(-2);
            l.RawGetInteger(LuaRegistry.Index, _ubox);
            l.PushCopy(-2);
            l.RawSetInteger(-2, slot);
            l.Pop(1);
        }

        int SlotAt(KLua l, int n)
        {
            if (l.Type(n) != LuaType.UserData || l.RawLen(n) < 4)
            {
                return 0;
            }
            int slot = Marshal.ReadInt32(l.ToUserData(n));
            if (slot <= 0 || slot >= _objects.Count)
            {
                return 0;
            }
            n = l.AbsIndex(n);
            l.RawGetInteger(LuaRegistry.Index, _ubox);
            l.RawGetInteger(-1, slot);
            bool ours = l.RawEqual(-1, n);
            l.Pop(2);
            return ours ? slot : 0;
        }

        internal object ToObject(KLua l, int n)
        {
            return _objects[SlotAt(l, n)];
        }

        internal void SetBack(KLua l, int n, object o)
        {
            int slot = SlotAt(l, n);
            if (slot > 0)
            {
                _objects[slot] = o;
            }
        }

        static int GcObject(IntPtr L)
        {
            KLua l = KLua.FromIntPtr(L);
            if (l.Type(1) == LuaType.UserData && l.RawLen(1) >= 4)
            {
                LuaState s = Get(L);
                int slot = Marshal.ReadInt32(l.ToUserData(1));
                object o = s._objects[slot];
                int current;
                if (o != null && s._slotOf.TryGetValue(o, out current) && current == slot)
                {
                    s._slotOf.Remove(o);
                }
                s._objects[slot] = null;
                s._freeSlots.Push(slot);
            }
            return 0;
        }

        internal Delegate GetDelegate(Type t, KLua l, int n, Func<LuaFunction, Delegate> create)
        {
            var key = (t, l.ToPointer(n));
            WeakReference<Delegate> w;
            Delegate d;
            if (_delegates.TryGetValue(key, out w) && w.TryGetTarget(out d))
            {
                return d;
            }
            l.PushCopy(n);
            d = create(new LuaFunction(this, l.Ref(LuaRegistry.Index)));
            if (_delegates.Count > 256 && _delegates.Count % 256 == 0)
            {
                List<(Type, IntPtr)> dead = new List<(Type, IntPtr)>();
                foreach (var p in _delegates)
                {
                    if (!p.Value.TryGetTarget(out _))
                    {
                        dead.Add(p.Key);
                    }
                }
                dead.ForEach(k => _delegates.Remove(k));
            }
            _delegates[key] = new WeakReference<Delegate>(d);
            return d;
        }

        static int ListCount(IntPtr L)
        {
            LuaDLL.lua_pushinteger(L, ((ICollection)ToLua.ToObject(L, 1)).Count);
            return 1;
        }

        static int ListGet(IntPtr L)
        {
            IList list = (IList)ToLua.ToObject(L, 1);
            ToLua.Push(L, list[(int)LuaDLL.luaL_checknumber(L, 2)]);
            return 1;
        }

        static int ListSet(IntPtr L)
        {
            IList list = (IList)ToLua.ToObject(L, 1);
            Type t = list.GetType();
            Type e = t.IsArray ? t.GetElementType() : t.IsGenericType ? t.GetGenericArguments()[0] : typeof(object);
            list[(int)LuaDLL.luaL_checknumber(L, 2)] = ToLua.ToType(L, 3, e, true);
            return 0;
        }

        static int ListToTable(IntPtr L)
        {
            IList list = (IList)ToLua.ToObject(L, 1);
            KLua l = KLua.FromIntPtr(L);
            l.CreateTable(list.Count, 0);
            for (int i = 0; i < list.Count; i++)
            {
                ToLua.Push(L, list[i]);
                l.RawSetInteger(-2, i + 1);
            }
            return 1;
        }

        static int DelegateAdd(IntPtr L)
        {
            ToLua.Push(L, Delegate.Combine(DelegateArgs(L, out Delegate b), b));
            return 1;
        }

        static int DelegateSub(IntPtr L)
        {
            ToLua.Push(L, Delegate.Remove(DelegateArgs(L, out Delegate b), b));
            return 1;
        }

        static Delegate DelegateArgs(IntPtr L, out Delegate b)
        {
            Type t = (ToLua.ToObject(L, 1) ?? ToLua.ToObject(L, 2)).GetType();
            b = (Delegate)ToLua.ToType(L, 2, t, true);
            return (Delegate)ToLua.ToType(L, 1, t, true);
        }

        static int EnumeratorMoveNext(IntPtr L)
        {
            LuaDLL.lua_pushboolean(L, ((IEnumerator)ToLua.ToObject(L, 1)).MoveNext());
            return 1;
        }

        static int EnumeratorCurrent(IntPtr L)
        {
            ToLua.Push(L, ((IEnumerator)ToLua.ToObject(L, 1)).Current);
            return 1;
        }

        class SlotComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                return a is Enum ? a.Equals(b) : ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }
    }
}
