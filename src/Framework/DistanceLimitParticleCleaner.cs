using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Ends a particle once it has moved farther from its origin than the limit on either axis.
    /// </summary>
    public class DistanceLimitParticleCleaner : IParticleUpdater
    {
        private Vector3 _distance;

        public void SetDistance(Vector3 distance)
        {
            _distance = distance;
        }

        public void UpdateParticle(Particle particle, float deltaTime)
        {
            Vector3 moved = particle.position - particle.originPosition;
            if (Mathf.Abs(moved.x) > _distance.x || Mathf.Abs(moved.y) > _distance.y)
            {
                particle.isAlive = false;
            }
        }

        public void Reset()
        {
            _distance = Vector3.zero;
        }
    }
}
