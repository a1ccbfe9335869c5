// Stand-in for ToLua's LuaTable: a Lua table held from C#, with protected look-ups of its functions.
namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference) : base(state, reference)
        {
        }

        public LuaFunction GetLuaFunction(string name)
        {
            return luaState.GetField(this, name) as LuaFunction;
        }

        public void Call<T1>(string name, T1 arg1)
        {
            LuaFunction func = GetLuaFunction(name);
            if (func == null)
            {
                throw new LuaException("Lua function " + name + " does not exist");
            }
            func.BeginPCall();
            func.Push(arg1);
            func.PCall();
            func.EndPCall();
            func.Dispose();
        }
    }
}
