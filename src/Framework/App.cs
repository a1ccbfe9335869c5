/*
 * A single lazily made App owns the persistent GameObject and the list of managers, and exposes
 * each default manager through a static property. Init makes the object and gives its behaviour to
 * every manager already registered, and InitDefaultManagers registers the managers once, in a
 * fixed order. Update, focus, pause, quit and Destroy are then forwarded to each manager in that
 * registration order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    public class App
    {
        private static App _inst;

        private GameObject _gameObject;
        private MonoBehaviour _behaviour;
        private List<Manager> _managers = new List<Manager>();

        public static App inst
        {
            get
            {
                // The App is created on first access and kept for the rest of the run.
                if (_inst == null)
                {
                    _inst = new App();
                }
                return _inst;
            }
        }

        public static ILogManager logManager { get; private set; }
        public static IPathManager pathManager { get; private set; }
        public static IFileManager fileManager { get; private set; }
        public static IPlatformManager platformManager { get; private set; }
        public static ITimerManager timerManager { get; private set; }
        public static ITouchManager touchManager { get; private set; }
        public static IStageManager stageManager { get; private set; }
        public static ObjectPoolManager objectPoolManager { get; private set; }
        public static TableManager tableManager { get; private set; }
        public static IScenesManager sceneManager { get; private set; }
        public static SocketManager socketManager { get; private set; }
        public static ILuaManager luaManager { get; private set; }
        public static IResourceManager resourceManager { get; private set; }
        public static IAssetManager assetManager { get; private set; }
        public static IAudioManager audioManager { get; private set; }

        /// <summary>
        /// The persistent object whose AppBehaviour drives Update and the application events.
        /// </summary>
        public MonoBehaviour behaviour
        {
            get { return _behaviour; }
        }

        public void Init()
        {
            // A second call does nothing while the object exists; a destroyed Unity object
            // compares equal to null, so a lost one is made again.
            if (_gameObject != null)
            {
                return;
            }
            _gameObject = new GameObject("App");
            // The object is kept across scene loads.
            Object.DontDestroyOnLoad(_gameObject);
            _behaviour = _gameObject.AddComponent<AppBehaviour>();
            // Managers made before a lost object was replaced follow the new one.
            foreach (Manager manager in _managers)
            {
                Hand(manager);
            }
        }

        /// <summary>
        /// Order matters: later managers use the earlier ones.
        /// </summary>
        public void InitDefaultManagers()
        {
            // This runs only once, because any registered manager stops it.
            if (_managers.Count > 0)
            {
                return;
            }
            // If Init has not run yet, managers get a null behaviour here and receive the real one
            // when Init hands it on.
            logManager = Add(new LogManager());
            pathManager = Add(new PathManager());
            fileManager = Add(new FileManager());
            platformManager = Add(new PlatformManager());
            timerManager = Add(new TimerManager());
            touchManager = Add(new TouchManager());
            stageManager = Add(new StageManager());
            objectPoolManager = Add(new ObjectPoolManager());
            tableManager = Add(new TableManager());
            sceneManager = Add(new ScenesManager());
            socketManager = Add(new SocketManager());
            luaManager = Add(new LuaManager());
            resourceManager = Add(new ResourceManager());
            assetManager = Add(new AssetManager());
            audioManager = Add(new AudioManager());
        }

        /// <summary>
        /// Returns the manager with its own type so it can be stored in the matching static
        /// property.
        /// </summary>
        private T Add<T>(T manager) where T : Manager
        {
            Hand(manager);
            _managers.Add(manager);
            return manager;
        }

        private void Hand(Manager manager)
        {
            // Both values are overwritten on every call, which is how Init repoints managers that
            // already exist.
            manager.behaviour = _behaviour;
            manager.gameObject = _gameObject;
        }

        public void Update(float deltaTime)
        {
            // Managers update in registration order, followed by FpsMonitor and MemoryMonitor.
            foreach (Manager manager in _managers)
            {
                manager.Update(deltaTime);
            }
            FpsMonitor.Update(deltaTime);
            MemoryMonitor.Update(deltaTime);
        }

        public void OnApplicationGetFocus()
        {
            foreach (Manager manager in _managers)
            {
                manager.OnApplicationGetFocus();
            }
        }

        public void OnApplicationLoseFocus()
        {
            foreach (Manager manager in _managers)
            {
                manager.OnApplicationLoseFocus();
            }
        }

        public void OnApplicationPause(bool pause)
        {
            foreach (Manager manager in _managers)
            {
                manager.OnApplicationPause(pause);
            }
        }

        public void OnApplicationQuit()
        {
            foreach (Manager manager in _managers)
            {
                manager.OnApplicationQuit();
            }
        }

        public void Destroy()
        {
            // Only the managers are told; the list and the static properties still hold them.
            foreach (Manager manager in _managers)
            {
                manager.Destroy();
            }
        }
    }
}
