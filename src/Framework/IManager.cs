/*
 * Lifecycle hooks every manager receives: a per-frame Update with elapsed time, focus, pause and
 * quit events, and Destroy.
 */
namespace Framework
{
    public interface IManager
    {
        void Update(float deltaTime);
        void OnApplicationGetFocus();
        void OnApplicationLoseFocus();
        void OnApplicationPause(bool pause);
        void OnApplicationQuit();
        void Destroy();
    }
}
