/*
 * Builds lookup tables from tab-separated text. Each registered table is a map from row id to a
 * row object cloned from a prototype type found by name. Lookups return null rather than throwing
 * when a table or id is absent.
 */
using System;
using System.Collections.Generic;

namespace Framework
{
    public class TableManager : Manager
    {
        private Dictionary<string, Dictionary<int, ITxtDataTable>> _txtTables = new Dictionary<string, Dictionary<int, ITxtDataTable>>();

        public string txtStructFolder { get; set; }

        /// <summary>
        /// One row per line, tab-separated cells; the first line holds the column names.
        /// </summary>
        public void RegisterTxtTables(string tableName, string text)
        {
            // The type name is txtStructFolder and tableName joined with nothing between them. The
            // resulting instance is used only as the prototype that each row is cloned from.
            ITxtDataTable prototype = (ITxtDataTable)ReflectionHelper.CreateInstance(txtStructFolder + tableName);
            Dictionary<int, ITxtDataTable> rows = new Dictionary<int, ITxtDataTable>();
            string[] lines = text.Split(StringUtil.WARP, StringSplitOptions.None);
            // Starts at 1 to skip the header line. Empty lines are skipped, such as the empty
            // entry a trailing line break leaves.
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length == 0)
                {
                    continue;
                }
                ITxtDataTable row = prototype.ClonePrototype();
                // FillData fills the row from its cells and returns the id used as the key. Two
                // lines with the same id keep the later one.
                rows[row.FillData(lines[i].Split('\t'))] = row;
            }
            // Registering a name again replaces its whole table.
            _txtTables[tableName] = rows;
        }

        public Dictionary<int, ITxtDataTable> GetTxtDataTables(string tableName)
        {
            Dictionary<int, ITxtDataTable> rows;
            // Returns null for a table name that was never registered.
            _txtTables.TryGetValue(tableName, out rows);
            return rows;
        }

        public ITxtDataTable GetTxtDataTable(string tableName, int id)
        {
            Dictionary<int, ITxtDataTable> rows = GetTxtDataTables(tableName);
            ITxtDataTable row = null;
            if (rows != null)
            {
                rows.TryGetValue(id, out row);
            }
            return row;
        }

        public T GetTxtDataTable<T>(string tableName, int id) where T : class, ITxtDataTable
        {
            // Returns null when the table or id is missing, or when the row is not of type T.
            return GetTxtDataTable(tableName, id) as T;
        }
    }
}
