/*
 * Runs a skill attack for one role. On activation it looks up the skill's resource row, picks a
 * duration, plays the attack animation and queues the skill's visual and sound effects. Each
 * update then fires the queued effects whose time has come and, for skills that move, slides the
 * role toward its destination. The duration is the move time for moving skills and the animation
 * length otherwise. Completion writes the destination into the role data and turns role sound back
 * on, and deactivation empties both queues so the next attack starts clean.
 */
using System.Collections.Generic;
using UnityEngine;
using Framework;

namespace Game
{
    public class AttackActionController : RoleActionController
    {
        /// <summary>
        /// The pooled action being played. DeactivateInner nulls it, so it is only valid between
        /// activation and completion.
        /// </summary>
        private AttackAction _attackAction;
        private SkillResCFG _skillResCfg;

        /// <summary>
        /// Taken from the action on activation and forced false when the skill resource is missing.
        /// It decides whether updates move the role, whether ShowEffect attaches DIRECTION effects
        /// to the role or places them, and whether completion writes the position.
        /// </summary>
        private bool _moveable;
        /// <summary>
        /// Velocity in real 2D units per second, set by CaculateMoveSpeed.
        /// </summary>
        private Vector2 _speed;
        /// <summary>
        /// True only when the computed vertical speed is exactly zero; OnActionComplete then
        /// refreshes the sorting index.
        /// </summary>
        private bool _posYChanged;//X、Y是同时变化，还是单独某个变化

        /// <summary>
        /// Effects still waiting to fire; each is removed once shown, so it fires once per attack.
        /// The lists are reused across attacks and filled with AddRange, which is why
        /// DeactivateInner must clear them.
        /// </summary>
        private List<SkillEffectCFG> _skillEffects = new List<SkillEffectCFG>(2);
        private List<SoundEffectCFG> _soundEffects = new List<SoundEffectCFG>(2);

        public AttackActionController() : base(RoleActionState.ATTACK)
        {
        }

        protected override bool ActivateInner(IRoleAction action)
        {
            if (action is AttackAction)
            {
                _attackAction = action as AttackAction;

                // If the skill resource is missing, nothing is played or queued and the attack
                // completes on the next update, so the role falls back to idle as after any attack.
                _skillResCfg = App.tableManager.GetTxtDataTable<SkillResCFG>("SkillResCFG", _attackAction.skillResID);
                if (_skillResCfg == null)
                {
                    App.logManager.Error("技能资源错误："+_attackAction.skillResID);

                    _moveable = false;
                    _maxTime = float.Epsilon;
                    return true;
                }

                _moveable = _attackAction.moveable;
                if (_moveable)//需要移动的技能，时间以移动时间为准
                {
                    // Example: a moveTime of 0.4 makes the attack state last 0.4 seconds, whatever
                    // the animation length.
                    _maxTime = _attackAction.moveTime;

                    CaculateMoveSpeed();
                    // The sorting index is left alone during the slide and refreshed at the end
                    // only when this is true.
                    _posYChanged = _speed.y == 0;
                    
                    roleData.destPosition = _attackAction.destPosition;

                    //设置透明度
                    if (GameModules.map.GetTransparent(_attackAction.destPosition))
                    {
                        roleObject.alpha = RoleSetting.ROLE_ALPHA_TRANSPARENT;
                    }
                    else
                    {
                        roleObject.alpha = RoleSetting.ROLE_ALPHA_NORMAL;
                    }
                }
                else
                {
                    _maxTime = roleData.GetActionTime(_skillResCfg.Action);
                }
                // When the skill row carries its own sound effects, the role object's sound is
                // turned off for the attack; OnActionComplete turns it back on.
                roleObject.soundEffectEnabled = (!_skillResCfg.hasSoundEffect);
                
                roleObject.PlayAction(_skillResCfg.Action, _attackAction.direction, _attackAction.animationLoop, true, null);
                // The direction the attack turned the role to is kept, as a move keeps its own.
                roleData.direction = roleObject.direction;
                if (roleData.canPlayPrepareAction)
                {
                    roleData.prepareTime = RoleSetting.PREPARE_TIME;
                }

                // Visual effects are queued only while the role's skill effects are visible; the
                // sounds below are queued regardless.
                if (_skillResCfg.skillEffectCfgs.Count > 0 && roleData.skillEffectVisible)
                {
                    _skillEffects.AddRange(_skillResCfg.skillEffectCfgs);
                }

                if (_skillResCfg.soundEffectList.Count > 0)
                {
                    _soundEffects.AddRange(_skillResCfg.soundEffectList);
                }

                return true;
            }

            return false;
        }

        protected void CaculateMoveSpeed()
        {
            // Measured from the action's start position, not from the sprite's current one.
            // Example: start (4, 4), destination (10, 4) and moveTime 2 give a speed of (3, 0) per
            // second.
            _speed = _attackAction.destPosition.GetRealPosition2D() - _attackAction.position.GetRealPosition2D();
            _speed /= _attackAction.moveTime;
        }

        protected override void UpdateInner(float deltaTime)
        {
            base.UpdateInner(deltaTime);

            // Fired effects are collected into temp and removed afterwards, because removing from
            // a List inside its own foreach throws InvalidOperationException. base.UpdateInner has
            // already advanced the timer, so an effect timed exactly at the duration still fires
            // on the final update; one timed later is cleared unfired.
            if (_skillEffects.Count > 0)
            {
                List<SkillEffectCFG> temp = null;

                foreach (var effect in _skillEffects)
                {
                    if (_currentTime >= effect.time)
                    {
                        ShowEffect(effect);

                        if (temp == null)
                        {
                            temp = new List<SkillEffectCFG>(2);
                        }
                        temp.Add(effect);
                    }
                }
                
                if (temp != null)
                {
                    foreach (var effect in temp)
                    {
                        _skillEffects.Remove(effect);
                    }
                }
            }

            if (_moveable)//需要移动的技能
            {
                // The last frame snaps to the exact destination, discarding drift from summing
                // speed times deltaTime.
                if (IsMaxTime())
                {
                    roleObject.position = _attackAction.destPosition.GetRealPosition3D();
                }
                else
                {
                    //设置位置
                    roleObject.SetPositionDontChangeSortingIndex(roleObject.position + (Vector3)(_speed * deltaTime));
                }

                // The map listener hears of the new position on every frame of the slide,
                // including the final snap.
                _role.roleMapListener?.OnRolePositionChanged(_role, roleObject.position);
            }

            // Same fire-once-then-remove pass as the visual effects, with each sound played under
            // the role's owner ID.
            if (_soundEffects.Count>0)
            {
                List<SoundEffectCFG> temp = null;

                foreach (var effect in _soundEffects)
                {
                    if (_currentTime >= effect.time)
                    {
                        AudioHelper.PlayRoleObjectEffect(effect.soundID, roleData.roleOwnerID);

                        if (temp == null)
                        {
                            temp = new List<SoundEffectCFG>(2);
                        }
                        temp.Add(effect);
                    }
                }
                
                if (temp != null)
                {
                    foreach (var effect in temp)
                    {
                        _soundEffects.Remove(effect);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses how to spawn one effect from its type. SELF effects are attached to the role
        /// with a zero offset and a fixed DOWN direction. DIRECTION effects use the role's facing:
        /// for moving skills they are attached to the role so they travel with it, otherwise they
        /// are placed at the role's current position with no parent. MISSILE effects are launched
        /// from the role's missile position at the action's targets. Any other type shows nothing.
        /// </summary>
        protected void ShowEffect(SkillEffectCFG effect)
        {
            switch (effect.effectType)
            {
                case SkillEffectType.SELF:
                    if (effect.category == EffectCategory.EFFECT_2D)//显示特效
                    {
                        GameModules.effect.AddEffect2D(effect.effectID, roleObject, Vector2.zero, roleData.roleOwnerID, EffectType.Skill, 1, ActionDirection.DOWN, false, effect.isBackEffect, null);
                    }
                    else
                    {
                        GameModules.effect.AddEffect3D(effect.effectID, roleObject, Vector3.zero, roleData.roleOwnerID, EffectType.Skill, 1, ActionDirection.DOWN, false, effect.isBackEffect, false, null);
                    }
                    break;
                case SkillEffectType.DIRECTION:
                    if (effect.category == EffectCategory.EFFECT_2D)
                    {
                        if (_moveable)
                        {
                            GameModules.effect.AddEffect2D(effect.effectID, roleObject, Vector2.zero, roleData.roleOwnerID, EffectType.Skill, 1, roleObject.direction, false, effect.isBackEffect, null);
                        }
                        else
                        {
                            GameModules.effect.AddEffect2D(effect.effectID, null, roleObject.position, roleData.roleOwnerID, EffectType.Skill, 1, roleObject.direction, false, effect.isBackEffect, null);
                        }
                    }
                    else
                    {
                        if (_moveable)
                        {
                            GameModules.effect.AddEffect3D(effect.effectID, roleObject,Vector3.zero, roleData.roleOwnerID, EffectType.Skill, 1, roleObject.direction, false, effect.isBackEffect, true, null);
                        }
                        else
                        {
                            GameModules.effect.AddEffect3D(effect.effectID, null, roleObject.position, roleData.roleOwnerID, EffectType.Skill, 1, roleObject.direction, false, effect.isBackEffect, true, null);
                        }
                    }
                    break;
                case SkillEffectType.MISSILE:
                    GameModules.effect.EmitMissile(effect, roleObject.missilePosition, _role, _attackAction.targets, _attackAction.targetPositions);
                    break;
            }
        }

        /// <summary>
        /// _attackAction must be read before calling base, because base.OnActionComplete
        /// deactivates, which nulls it, and then returns the action to the pool. The role data gets
        /// the destination only here; during the slide only the role object moved.
        /// </summary>
        protected override void OnActionComplete()
        {
            if (_moveable)
            {
                roleData.position = _attackAction.destPosition;
                if (_posYChanged)
                {
                    roleObject.RefreshSortingIndex();
                }
            }

            roleObject.soundEffectEnabled = true;

            base.OnActionComplete();
        }
        
        /// <summary>
        /// Also runs when the attack is cut short, so queued effects that never fired are dropped
        /// instead of being carried into the next attack.
        /// </summary>
        protected override bool DeactivateInner()
        {
            _attackAction = null;
            _skillResCfg = null;
            _skillEffects.Clear();
            _soundEffects.Clear();

            return base.DeactivateInner();
        }
    }
}
