/*
 * Scene states: IDLE is 0, so an unset scene state reads as IDLE.
 */
namespace Framework
{
    public enum SceneState
    {
        IDLE = 0,
        RUNNING = 1,
        ENTERING = 2,
        EXITING = 3,
    }
}
