/*
 * Extends the generated unit attribute row with a seconds view of its move time and makes
 * ClonePrototype yield this type.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// UnitAttrCFG Table
    /// </summary>
    public class UnitAttrCFG : UnitAttrCFG_Generate
    {
        public UnitAttrCFG()
        {
        }

        /// <summary>
        /// Example: a MoveTime of 1500 gives 1.5f, because dividing by 1000.0f keeps the fraction.
        /// </summary>
        public float moveTimeSecond
        {
            get
            {
                //由毫秒换算为秒
                return _MoveTime / 1000.0f;
            }
        }

        public override ITxtDataTable ClonePrototype()
        {
            return new UnitAttrCFG();
        }
    }
}
