/*
 * Base scene that holds modules: entering shows them in the order added, exiting removes them in
 * reverse, and the OnScene helpers dispatch SCENE_ENTERED or SCENE_EXITED through
 * App.sceneManager.
 */
using System.Collections.Generic;

namespace Framework
{
    public abstract class AbstractScene : IScene
    {
        private List<AbstractModule> _modules = new List<AbstractModule>();

        protected AbstractScene(string sceneName)
        {
            Init();
            App.sceneManager.RegisterScene(this);
        }

        protected virtual void Init()
        {
        }

        protected void AddModule(AbstractModule module)
        {
            _modules.Add(module);
        }

        public virtual void EnterScene()
        {
            foreach (AbstractModule module in _modules)
            {
                module.ShowModule();
            }
        }

        public virtual void ExitScene()
        {
            // Reverse order, so the last module shown is the first removed.
            for (int i = _modules.Count - 1; i >= 0; i--)
            {
                _modules[i].RemoveModule();
            }
        }

        protected void OnSceneEntered()
        {
            App.sceneManager.DispatchEvent(new EventArguments(ScenesManager.SCENE_ENTERED, this));
        }

        protected void OnSceneExited()
        {
            App.sceneManager.DispatchEvent(new EventArguments(ScenesManager.SCENE_EXITED, this));
        }
    }
}
