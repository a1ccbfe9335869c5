using UnityEngine;

namespace Game
{
    // 技能特效类
    public class SkillEffectObject : EffectObject
    {
        
    }
}
