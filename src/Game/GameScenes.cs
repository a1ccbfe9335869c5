/*
 * Holds the single main scene instance, which Init creates, and passes requests to enter a scene
 * on to the app's scene manager.
 */
using Framework;

namespace Game
{
    public class GameScenes
    {
        public const string SCENE_MAIN = "main";

        public static SceneMain main;

        public GameScenes()
        {
        }

        public static void Init()
        {
            main = new SceneMain(SCENE_MAIN);
        }

        public static void EnterScene(IScene scene)
        {
            App.sceneManager.EnterScene(scene);
        }
    }
}
