/*
 * Same as OnceEffect: completion marks it dead before the caller's callback.
 */
using UnityEngine;

namespace Game
{
    // 技能特效
    public class SkillEffect : Effect
    {
        protected override void OnActionComplete()
        {
            _isAlive = false;
            base.OnActionComplete();
        }
    }
}
