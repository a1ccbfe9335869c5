/*
 * A table filled from a LuaTable and cloned from a prototype.
 */
using LuaInterface;

namespace Framework
{
    public interface ILuaDataTable : ITable
    {
        int FillData(LuaTable table);
        ILuaDataTable ClonePrototype();
    }
}
