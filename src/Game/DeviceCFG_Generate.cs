/*
 * Holds one row of the device table. FillData parses cell 0 as the int ID (0 if unparsable). It
 * copies cells 1 to 7 as raw text into the OS, model, name, GPU, shader, chip and maker
 * properties, then returns the ID. ClonePrototype returns a new, empty instance. No comparison
 * with the running device happens in this class.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// DeviceCFG Table
    /// </summary>
    public class DeviceCFG_Generate : ITxtDataTable, ITable
    {
        /// <summary>
        /// ID
        /// </summary>
        protected int _ID;
        /// <summary>
        /// 操作系统
        /// </summary>
        protected string _DeviceOS;
        /// <summary>
        /// 设备型号
        /// </summary>
        protected string _DeviceModel;
        /// <summary>
        /// 设备名称
        /// </summary>
        protected string _DeviceName;
        /// <summary>
        /// 显卡型号
        /// </summary>
        protected string _GPUModel;
        /// <summary>
        /// 显卡Shader型号
        /// </summary>
        protected string _ShaderModel;
        /// <summary>
        /// 芯片
        /// </summary>
        protected string _SOC;
        /// <summary>
        /// 生产厂商
        /// </summary>
        protected string _Manufacturer;

        /// <summary>
        /// All string properties are null until FillData runs.
        /// </summary>
        public DeviceCFG_Generate()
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
        /// 操作系统
        /// </summary>
        public virtual string DeviceOS
        {
            get
            {
                return _DeviceOS;
            }
            set
            {
                _DeviceOS = value;
            }
        }

        /// <summary>
        /// 设备型号
        /// </summary>
        public virtual string DeviceModel
        {
            get
            {
                return _DeviceModel;
            }
            set
            {
                _DeviceModel = value;
            }
        }

        /// <summary>
        /// 设备名称
        /// </summary>
        public virtual string DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                _DeviceName = value;
            }
        }

        /// <summary>
        /// 显卡型号
        /// </summary>
        public virtual string GPUModel
        {
            get
            {
                return _GPUModel;
            }
            set
            {
                _GPUModel = value;
            }
        }

        /// <summary>
        /// 显卡Shader型号
        /// </summary>
        public virtual string ShaderModel
        {
            get
            {
                return _ShaderModel;
            }
            set
            {
                _ShaderModel = value;
            }
        }

        /// <summary>
        /// 芯片
        /// </summary>
        public virtual string SOC
        {
            get
            {
                return _SOC;
            }
            set
            {
                _SOC = value;
            }
        }

        /// <summary>
        /// 生产厂商
        /// </summary>
        public virtual string Manufacturer
        {
            get
            {
                return _Manufacturer;
            }
            set
            {
                _Manufacturer = value;
            }
        }

        /// <summary>
        /// Needs at least eight cells, or an IndexOutOfRangeException is thrown after the earlier
        /// properties have been set. Strings are kept exactly as written, so any later matching
        /// against them sees the cell's case and spacing.
        /// </summary>
        public virtual int FillData(string[] row)
        {
            // An unparsable ID cell becomes 0 because TryParse writes 0 on failure.
            int intValue = 0;
            int.TryParse(row[0], out intValue);
            ID = intValue;

            // An empty cell is stored as the empty text it holds, not converted to null.
            DeviceOS = row[1];

            DeviceModel = row[2];

            DeviceName = row[3];

            GPUModel = row[4];

            ShaderModel = row[5];

            SOC = row[6];

            // Cell 7 is the last one read; any further cells in the row are ignored.
            Manufacturer = row[7];
            // Returns the ID from cell 0, or 0 when it did not parse.
            return _ID;
        }

        /// <summary>
        /// A subclass that overrides this keeps its own type when cloned.
        /// </summary>
        public virtual ITxtDataTable ClonePrototype()
        {
            return new DeviceCFG_Generate();
        }
    }
}
