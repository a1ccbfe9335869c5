/*
 * Places particles at a point. EmitParticle asks the generator for a particle and sets both its
 * origin and its current position to the stored point. The generator is set by
 * ParticlesSystem.Start, and until then EmitParticle returns null.
 */
using UnityEngine;

namespace Framework
{
    public class PointParticleEmitter
    {
        protected SimpleParticleGenerator _generator;
        protected Vector3 _position;

        internal SimpleParticleGenerator generator
        {
            set { _generator = value; }
        }

        public void SetPosition(Vector3 position)
        {
            _position = position;
        }

        public virtual Particle EmitParticle()
        {
            if (_generator == null)
            {
                return null;
            }
            Particle particle = _generator.GenerateParticle();
            particle.originPosition = _position;
            particle.position = _position;
            return particle;
        }

        public virtual void Reset()
        {
            // Only the position is cleared; the generator stays assigned.
            _position = Vector3.zero;
        }
    }
}
