namespace Framework
{
    /// <summary>
    /// Ends a particle at the set age limit, or at its own maxAge while no limit is set.
    /// </summary>
    public class AgeLimitParticleCleaner : IParticleUpdater
    {
        private float _ageLimit;

        public void SetAgeLimit(float ageLimit)
        {
            _ageLimit = ageLimit;
        }

        public void UpdateParticle(Particle particle, float deltaTime)
        {
            if (particle.age >= (_ageLimit > 0 ? _ageLimit : particle.maxAge))
            {
                particle.isAlive = false;
            }
        }

        public void Reset()
        {
            _ageLimit = 0;
        }
    }
}
