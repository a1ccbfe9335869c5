/*
 * Holds one row of the audio resource table. FillData reads five cells by position: it parses ID,
 * type and volume as ints, which become 0 when unparsable, and copies the description and file
 * name as raw text. It then returns the ID. ClonePrototype returns a new, empty instance.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// AudioResCFG Table
    /// </summary>
    public class AudioResCFG_Generate : ITxtDataTable, ITable
    {
        /// <summary>
        /// ID
        /// </summary>
        protected int _ID;
        /// <summary>
        /// 描述
        /// </summary>
        protected string _Desc;
        /// <summary>
        /// 类型
        /// </summary>
        protected int _Type;
        /// <summary>
        /// 文件名
        /// </summary>
        protected string _FileName;
        /// <summary>
        /// 音量
        /// </summary>
        protected int _Volume;

        public AudioResCFG_Generate()
        {
        }

        /// <summary>
        /// ID
        /// </summary>
        public virtual int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public virtual string Desc
        {
            get
            {
                return _Desc;
            }
            set
            {
                _Desc = value;
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public virtual int Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public virtual string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        /// <summary>
        /// 音量
        /// </summary>
        public virtual int Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                _Volume = value;
            }
        }

        /// <summary>
        /// Needs at least five cells. Type is not checked against the AudioType constants, so any
        /// parsed integer is stored.
        /// </summary>
        public virtual int FillData(string[] row)
        {
            int intValue = 0;
            int.TryParse(row[0], out intValue);
            ID = intValue;

            // Text cells are assigned as given, with no trimming.
            Desc = row[1];

            intValue = 0;
            int.TryParse(row[2], out intValue);
            Type = intValue;

            // The file name is kept exactly as written; no path or extension is added here.
            FileName = row[3];

            // An empty or non-numeric volume cell yields 0.
            intValue = 0;
            int.TryParse(row[4], out intValue);
            Volume = intValue;
            return _ID;
        }

        public virtual ITxtDataTable ClonePrototype()
        {
            return new AudioResCFG_Generate();
        }
    }
}
