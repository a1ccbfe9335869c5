/*
 * Renders a 2D missile effect that follows a MissileParticle. Its life is the particle's isAlive
 * flag, and each Update copies the particle's position, and any nonzero rotation, onto the effect
 * object. When it dies with a target and a configured hit effect, a one-shot 2D hit effect is
 * spawned on the target role.
 */
using Framework;

namespace Game
{
    public class Missile : Effect
    {
        protected MissileParticle _particle;

        public Missile()
        {
        }

        public override bool isAlive
        {
            get { return _particle.isAlive; }
            set { _particle.isAlive = value; }
        }

        public MissileParticle particle
        {
            get { return _particle; }
            set
            {
                _particle = value;

                UpdateWithParticle();
            }
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);

            UpdateWithParticle();
        }

        protected void UpdateWithParticle()
        {
            _effectObject.position = particle.position;
            // A rotation.z of 0 counts as no rotation, so a facing that works out to exactly 0
            // leaves the previous rotation in place.
            if (particle.rotation.z != 0)
            {
                _effectObject.rotation = particle.rotation;
            }
        }

        public override void OnDead()
        {
            //导弹到达时添加碰撞特效
            if (_particle != null && _particle.skillEffectCfg.missileHitEffectID != 0 && _particle.targetID != 0)
            {
                // The hit effect is owned by the target's roleOwnerID and faces DOWN; a target
                // that can no longer be found by id gets no hit effect.
                Role role = GameModules.role.GetRoleByID(_particle.targetID);
                if (role != null)
                {
                    GameModules.effect.AddEffect2D(_particle.skillEffectCfg.missileHitEffectID, role.roleObject, role.roleObject.localHitPosition, role.roleData.roleOwnerID, EffectType.Once, 1, ActionDirection.DOWN, false, false, null);
                }
            }
        }

        public override void OnPoolReset()
        {
            base.OnPoolReset();

            _particle = null;
        }
    }
}
