/*
 * Base particle generator: each call makes a new default Particle, and Reset does nothing.
 */
namespace Framework
{
    public class SimpleParticleGenerator
    {
        public virtual Particle GenerateParticle()
        {
            return new Particle();
        }

        public virtual void Reset()
        {
        }
    }
}
