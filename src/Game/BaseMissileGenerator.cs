/*
 * Produces pooled MissileParticle instances stamped with the target role id and skill effect
 * config stored on the generator. SetTargetID and SetSkillEffectCfg must run before particles are
 * generated.
 */
using Framework;

namespace Game
{
    public class BaseMissileGenerator : SimpleParticleGenerator
    {
        protected int _targetID;
        protected SkillEffectCFG _skillEffectCfg;

        public BaseMissileGenerator()
        {
        }

        public override Particle GenerateParticle()
        {
            MissileParticle particle = App.objectPoolManager.GetObject<MissileParticle>();
            particle.skillEffectCfg = _skillEffectCfg;
            particle.targetID = _targetID;

            return particle;
        }

        public void SetTargetID(int targetID)
        {
            _targetID = targetID;
        }

        public void SetSkillEffectCfg(SkillEffectCFG skillEffectCfg)
        {
            _skillEffectCfg = skillEffectCfg;
        }

        /// <summary>
        /// Resets the target id to 0, which the missile effects' OnDead treats as having no target
        /// to hit; the skill effect config is left in place.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            _targetID = 0;
        }
    }
}
