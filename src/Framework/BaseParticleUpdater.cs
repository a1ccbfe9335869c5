/*
 * Moves a particle by velocity times deltaTime and ages it, skipping paused particles; subclasses
 * can extend both virtual members.
 */
namespace Framework
{
    public class BaseParticleUpdater : IParticleUpdater
    {
        public virtual void UpdateParticle(Particle particle, float deltaTime)
        {
            if (particle.pause)
            {
                return;
            }
            // BakLastPosition runs before the move, while position still holds the pre-step value.
            particle.BakLastPosition();
            // Example: velocity (2,0,0) with deltaTime 0.5 moves x by 1.
            particle.position += particle.velocity * deltaTime;
            particle.age += deltaTime;
        }

        public virtual void Reset()
        {
        }
    }
}
