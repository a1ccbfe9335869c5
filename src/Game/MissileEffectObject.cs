using UnityEngine;

namespace Game
{
    // 技能创建出来的对象
    public class MissileEffectObject : EffectObject
    {
        
    }
}
