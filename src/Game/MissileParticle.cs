/*
 * A pooled particle that also carries its skill effect config and target role id.
 */
using Framework;

namespace Game
{
    public class MissileParticle : Particle
    {
        public SkillEffectCFG skillEffectCfg;
        public int targetID;

        public MissileParticle()
        {
        }
    }
}
