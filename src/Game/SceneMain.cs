/*
 * Builds the main scene by adding the role, map, scene and effect modules in Init. It runs its
 * entered and exited hooks after the base class has entered or exited the scene.
 */
using Framework;
using UnityEngine;

namespace Game
{
    public class SceneMain : AbstractScene
    {
        public SceneMain(string sceneName) : base(sceneName)
        {
        }

        protected override void Init()
        {
            base.Init();
            AddModule(GameModules.role);
            AddModule(GameModules.map);
            AddModule(GameModules.scene);
            AddModule(GameModules.effect);
        }

        public override void EnterScene()
        {
            base.EnterScene();
            OnSceneEntered();
        }

        public override void ExitScene()
        {
            base.ExitScene();
            OnSceneExited();
        }
    }
}
