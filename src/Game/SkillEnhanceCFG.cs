/*
 * Extends the generated skill enhancement row so that ClonePrototype yields SkillEnhanceCFG
 * objects instead of the generated base type.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// SkillEnhanceCFG Table
    /// </summary>
    public class SkillEnhanceCFG : SkillEnhanceCFG_Generate
    {
        public SkillEnhanceCFG()
        {
        }

        public override ITxtDataTable ClonePrototype()
        {
            return new SkillEnhanceCFG();
        }
    }
}
