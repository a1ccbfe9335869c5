using UnityEngine;

namespace Framework
{
    /// <summary>
    /// A particle becomes alive when a system adds it and stays not alive once cleaned or back in
    /// the pool, so holders that still read it see it dead.
    /// </summary>
    public class Particle : IPooledObject
    {
        public Vector3 originPosition;
        public Vector3 position;
        public Vector3 lastPosition;
        public Vector3 rotation;
        public Vector3 velocity;
        public float age;
        public float maxAge;
        public bool pause;

        public bool isAlive { get; set; }

        public void BakLastPosition()
        {
            lastPosition = position;
        }

        public virtual void OnPoolGet()
        {
        }

        public virtual void OnPoolReset()
        {
            originPosition = position = lastPosition = rotation = velocity = Vector3.zero;
            age = maxAge = 0;
            pause = false;
            isAlive = false;
        }

        public virtual void OnPoolDispose()
        {
            OnPoolReset();
        }
    }
}
