/*
 * Extends the generated skill stone slot row so that ClonePrototype yields SkillStoneSlotCFG
 * objects instead of the generated base type.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// SkillStoneSlotCFG Table
    /// </summary>
    public class SkillStoneSlotCFG : SkillStoneSlotCFG_Generate
    {
        public SkillStoneSlotCFG()
        {
        }

        public override ITxtDataTable ClonePrototype()
        {
            return new SkillStoneSlotCFG();
        }
    }
}
