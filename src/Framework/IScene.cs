/*
 * A scene with enter and exit hooks.
 */
namespace Framework
{
    public interface IScene
    {
        void EnterScene();
        void ExitScene();
    }
}
