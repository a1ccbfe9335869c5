/*
 * Abstract base for managers: every lifecycle hook is an empty virtual method, so a subclass
 * overrides only the ones it needs; behaviour and gameObject are plain properties that the
 * creating code assigns.
 */
using UnityEngine;

namespace Framework
{
    public abstract class Manager : IManager
    {
        public MonoBehaviour behaviour { get; set; }

        public GameObject gameObject { get; set; }

        public virtual void Update(float deltaTime)
        {
        }

        public virtual void OnApplicationGetFocus()
        {
        }

        public virtual void OnApplicationLoseFocus()
        {
        }

        public virtual void OnApplicationPause(bool pause)
        {
        }

        public virtual void OnApplicationQuit()
        {
        }

        public virtual void Destroy()
        {
        }
    }
}
