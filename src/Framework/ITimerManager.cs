/*
 * Contract for callbacks run once or repeatedly after a time delay or a frame count, and removed
 * by Unregister.
 */
namespace Framework
{
    public interface ITimerManager : IManager
    {
        double time { get; }
        void RegisterOnce(float deltaTime, TimerCallback callback);
        void RegisterLoop(float deltaTime, TimerCallback callback);
        void RegisterFrameOnce(int deltaFrame, TimerCallback callback);
        void RegisterFrameLoop(int deltaFrame, TimerCallback callback);
        void Unregister(TimerCallback callback);
    }
}
