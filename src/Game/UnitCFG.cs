/*
 * Extends the generated unit row with cached links to its attribute row and clothes resource row,
 * looked up by AttrID and Clothes on first access. It also adds type tests on Type1 and Type2. A
 * Type1 of 4 marks a monster and 3 the isMars case, and the monster subtype checks compare Type2
 * with EnumUnitType2 values.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// UnitCFG Table
    /// </summary>
    public class UnitCFG : UnitCFG_Generate
    {
        private UnitAttrCFG _attrCfg = null;
        private RoleResCFG _clothesResCfg;
        public UnitCFG()
        {
        }

        public UnitAttrCFG attrCfg
        {
            get
            {
                // If the lookup returns null, the field stays null and each later read repeats the
                // lookup.
                if(_attrCfg == null)
                {
                    _attrCfg = App.tableManager.GetTxtDataTable<UnitAttrCFG>(Tables.UnitAttrCFG, _AttrID);
                }
                return _attrCfg;
            }
        }

        public RoleResCFG clothesResCfg
        {
            get
            {
                if(_clothesResCfg == null)
                {
                    _clothesResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>(Tables.RoleResCFG, _Clothes);
                }
                return _clothesResCfg;
            }
        }

        public bool isMonster
        {
            get
            {
                return _Type1 == 4;
            }
        }

        public bool isMars
        {
            get
            {
                return _Type1 == 3;
            }
        }

        public bool isMonsterCommon
        {
            get
            {
                // Both subtype checks require isMonster first, so a Type2 match on a unit whose
                // Type1 is not 4 gives false.
                return isMonster && _Type2 == (int)EnumUnitType2.normal;
            }
        }

        public bool isMonsterBoss
        {
            get
            {
                return isMonster && _Type2 == (int)EnumUnitType2.boss;
            }
        }

        public override ITxtDataTable ClonePrototype()
        {
            // Yields UnitCFG, so clones get the cached lookups defined here.
            return new UnitCFG();
        }
    }
}
