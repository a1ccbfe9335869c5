/*
 * Four base table classes, one each for JSON text, Lua tables, arrays of text lines and XML text,
 * and each also implements ITable. In every class FillData returns 0 without reading its input,
 * and ClonePrototype returns null. Both methods are virtual, so derived classes can replace them.
 */
using Newtonsoft.Json.Linq;
using LuaInterface;
using Framework;

namespace Framework {
    /// <summary>
    /// ITable declares no members, so its only role here is as a type shared by the four table
    /// classes below.
    /// </summary>
    public interface ITable {
    }

    public class JSONTable :IJSONTable, ITable {
        public JSONTable() {
        }

        public virtual int FillData(string jsonStr) {
            return 0;
        }

        public virtual IJSONTable ClonePrototype() {
            return null;
        }
    };

    public class LuaDataTable : ILuaDataTable, ITable {
        public LuaDataTable() {
        }

        public virtual int FillData(LuaTable table) {  
            return 0;
        }

        public virtual ILuaDataTable ClonePrototype() {
            return null;
        }
    };

    public class TxtDataTable : ITxtDataTable, ITable
    {
        public TxtDataTable() { }

        public virtual int FillData(string[] txtStr)
        {
            return 0;
        }

        public virtual ITxtDataTable ClonePrototype()
        {
            return null;
        }
    };

    public class XMLTable : IXMLTable, ITable
    {
        public XMLTable()
        {
        }

        public virtual int FillData(string xmlStr)
        {
            return 0;
        }

        public virtual IXMLTable ClonePrototype()
        {
            return null;
        }
    }
}
