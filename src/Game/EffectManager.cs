/*
 * Tracks live Effect instances in a list, used for per-frame updates, and in a dictionary keyed by
 * effectData.id, used for lookup. Update ticks the live effects, collects the dead ones and
 * removes them only after the loop. AddEffect may evict one owned effect before it registers the
 * new one. RemoveEffect ends an effect, unregisters it from both collections and returns it to the
 * pool. A shared instance is reached through inst, which creates it on first access.
 */
using System;
using System.Collections.Generic;
using Framework;

namespace Game
{
    public class EffectManager
    {
        private static EffectManager _inst;

        private List<Effect> _effectList;
        /// <summary>
        /// Scratch list reused by each Update, so dead effects can be removed without changing
        /// _effectList mid-loop.
        /// </summary>
        private List<Effect> _deadEffectList;

        // 特效组
        private Dictionary<int, Effect> _effectDict;

        // 来自于同一目标的特效组
        private Dictionary<int, Role> _effectTargetDict;

        public EffectManager()
        {
            _effectList = new List<Effect>();
            _deadEffectList = new List<Effect>();
            _effectDict = new Dictionary<int, Effect>();
            _effectTargetDict = new Dictionary<int, Role>();
        }

        public static EffectManager inst
        {
            get
            {
                if (_inst == null)
                {
                    _inst = new EffectManager();
                }
                return _inst;
            }
        }

        public List<Effect> effectList
        {
            get
            {
                return _effectList;
            }
        }

        public Dictionary<int, Effect> effectDict
        {
            get
            {
                return _effectDict;
            }
        }

        public Dictionary<int, Role> effectTargetDict
        {
            get
            {
                return _effectTargetDict;
            }
        }

        public void Update(float deltaTime)
        {
            _deadEffectList.Clear();
            foreach (Effect effect in _effectList)
            {
                if (!effect.isAlive)
                {
                    // Removing here would change _effectList inside its own foreach and throw
                    // InvalidOperationException; the removal is deferred to RemoveDeadEffects.
                    _deadEffectList.Add(effect);
                    continue;
                }

                effect.Update(deltaTime);
            }
            RemoveDeadEffects();
        }

        private void RemoveDeadEffects()
        {
            foreach (Effect effect in _deadEffectList)
            {
                RemoveEffect(effect);
            }
            _deadEffectList.Clear();
        }

        // 根据ID获取特效
        public Effect GetEffectByID(int id)
        {
            Effect value;
            if (_effectDict.TryGetValue(id, out value))
            {
                return value;
            }
            return null;
        }

        public void AddEffect(Effect effect)
        {
            // Eviction runs before the add. With 21 effects one is evicted, leaving 20, and the
            // add brings the count back to 21. With 20 nothing is evicted and the add reaches 21.
            CheckEffectCount();

            if (!_effectList.Contains(effect))
            {
                _effectList.Add(effect);
                // Keyed by id: a different Effect with the same id replaces this entry while both
                // stay in the list.
                _effectDict[effect.effectData.id] = effect;
            }
            else
            {
                App.logManager.Warn("重复特效添加！！！");
            }
        }

        public void RemoveEffect(Effect effect)
        {
            if (effect == null)
            {
                return;
            }
            // OnDead runs even for an effect that is not in the list, so its onDeadCallback still
            // fires.
            effect.OnDead();
            if (_effectList.Contains(effect))
            {
                _effectList.Remove(effect);
                // The id is read while effectData is still set, because Effect.Reset later clears
                // it.
                if (_effectDict.ContainsKey(effect.effectData.id))
                {
                    _effectDict.Remove(effect.effectData.id);
                }
                if (_effectTargetDict.ContainsKey(effect.effectData.id))
                {
                    _effectTargetDict.Remove(effect.effectData.id);
                }
                App.objectPoolManager.ReleaseObject(effect);
            }
        }

        public void RemoveAllEffects()
        {
            // Effects are released without OnDead, so no onDeadCallback runs here.
            foreach (Effect effect in _effectList)
            {
                App.objectPoolManager.ReleaseObject(effect);
            }
            _effectList.Clear();
            _effectDict.Clear();
            _effectTargetDict.Clear();
        }

        private void CheckEffectCount()
        {
            // Acts only above ROLE_EFFECT_MAX_COUNT (20 means 21 or more) and only while a control
            // role exists.
            if (_effectList.Count > RoleSetting.ROLE_EFFECT_MAX_COUNT && RoleManager.inst.controlRole != null)
            {
                Effect removedEffect = null;
                foreach (Effect effect in _effectList)
                {
                    if (effect.effectData.autoRemove)
                    {
                        Role controlRole = RoleManager.inst.controlRole;
                        if (controlRole == null || effect.effectData.ownerID == controlRole.roleData.id)
                        {
                            removedEffect = effect;
                        }
                        // The loop stops at the first auto-remove effect. That effect is evicted
                        // only if the control role owns it; otherwise nothing is removed.
                        break;
                    }
                }
                if (removedEffect != null)
                {
                    RemoveEffect(removedEffect);
                }
            }
        }
    }
}
