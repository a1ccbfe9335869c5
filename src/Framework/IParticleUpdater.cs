/*
 * Updates a particle over deltaTime and can be reset.
 */
namespace Framework
{
    public interface IParticleUpdater
    {
        void UpdateParticle(Particle particle, float deltaTime);
        void Reset();
    }
}
