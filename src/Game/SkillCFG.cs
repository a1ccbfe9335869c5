/*
 * Extends the generated skill row so that ClonePrototype yields SkillCFG objects instead of the
 * generated base type.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// SkillCFG Table
    /// </summary>
    public class SkillCFG : SkillCFG_Generate
    {
        public SkillCFG()
        {
        }

        public override ITxtDataTable ClonePrototype()
        {
            return new SkillCFG();
        }
    }
}
