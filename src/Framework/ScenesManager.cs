/*
 * Keeps a list of registered scenes and tracks at most one current scene. Entering a scene exits
 * the current one first, then enters the new one. Unregistering the current scene exits it and
 * leaves no scene current. The event methods pass straight through to one private dispatcher owned
 * by this manager.
 */
using System.Collections.Generic;

namespace Framework
{
    public class ScenesManager : Manager, IScenesManager
    {
        public const string SCENE_ENTERED = "sceneEntered";
        public const string SCENE_EXITED = "sceneExited";

        private EventDispatcher _dispatcher = new EventDispatcher();
        private List<IScene> _scenes = new List<IScene>();
        private IScene _currentScene;

        public void RegisterScene(IScene scene)
        {
            // Registering a scene twice has no effect, so the list holds no duplicates.
            if (!_scenes.Contains(scene))
            {
                _scenes.Add(scene);
            }
        }

        public void UnregisterScene(IScene scene)
        {
            // A current scene is exited before it is removed, so it is never left entered while
            // unknown to the manager.
            if (_currentScene == scene)
            {
                _currentScene.ExitScene();
                _currentScene = null;
            }
            _scenes.Remove(scene);
        }

        public void EnterScene(IScene scene)
        {
            if (!_scenes.Contains(scene))
            {
                // Unregistered scenes are ignored, and the current scene stays as it is.
                return;
            }
            if (_currentScene != null)
            {
                // Entering the current scene again exits it and then enters it once more.
                _currentScene.ExitScene();
            }
            _currentScene = scene;
            scene.EnterScene();
        }

        public void AddEventListener(string type, EventDelegate listener)
        {
            _dispatcher.AddEventListener(type, listener);
        }

        public void RemoveEventListener(string type, EventDelegate listener)
        {
            _dispatcher.RemoveEventListener(type, listener);
        }

        public void RemoveEventListeners()
        {
            _dispatcher.RemoveEventListeners();
        }

        public void RemoveEventListeners(string type)
        {
            _dispatcher.RemoveEventListeners(type);
        }

        public bool HasEventListener(string type)
        {
            return _dispatcher.HasEventListener(type);
        }

        public bool HasEventListener(string type, EventDelegate listener)
        {
            return _dispatcher.HasEventListener(type, listener);
        }

        public bool DispatchEvent(EventArguments e)
        {
            return _dispatcher.DispatchEvent(e);
        }
    }
}
