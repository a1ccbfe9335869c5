/*
 * Tests of the scene manager: Module writes its Show and Remove calls to a shared log, and Scene
 * adds the given modules and signals its own entry from EnterScene. Entering a scene shows its
 * modules in the order they were added, entering another removes the previous scene's modules in
 * reverse order first, and unregistering a scene removes its modules. SCENE_ENTERED is dispatched
 * only while the scene is registered.
 */
using System.Collections.Generic;
using Framework;
using Xunit;

namespace Game.Tests
{
    public class ScenesManagerTests
    {
        private class Module : AbstractModule
        {
            private List<string> _log;
            private string _name;

            public Module(string name, List<string> log) : base(name)
            {
                _name = name;
                _log = log;
            }

            protected override void Show()
            {
                _log.Add("show " + _name);
            }

            protected override void Remove()
            {
                _log.Add("remove " + _name);
            }
        }

        private class Scene : AbstractScene
        {
            public Scene(params AbstractModule[] modules) : base("test")
            {
                foreach (AbstractModule module in modules)
                {
                    AddModule(module);
                }
            }

            /// <summary>
            /// OnSceneEntered is called after the base EnterScene, so the entry is complete when
            /// the manager is told.
            /// </summary>
            public override void EnterScene()
            {
                base.EnterScene();
                OnSceneEntered();
            }
        }

        public ScenesManagerTests()
        {
            AppRunner.Start();
        }

        [Fact]
        public void EnteringASceneShowsItsModulesAndRemovesThePrevious()
        {
            List<string> log = new List<string>();
            Scene first = new Scene(new Module("a", log), new Module("b", log));
            Scene second = new Scene(new Module("c", log));
            App.sceneManager.EnterScene(first);
            App.sceneManager.EnterScene(second);
            // a and b are shown in the order they were added and then removed as b then a, before
            // c is shown.
            Assert.Equal(new[] { "show a", "show b", "remove b", "remove a", "show c" }, log);
            App.sceneManager.UnregisterScene(second);
            Assert.Equal("remove c", log[log.Count - 1]);
        }

        [Fact]
        public void EnteringDispatchesOnTheManagerAndNeedsRegistration()
        {
            List<object> entered = new List<object>();
            // The listener records the event data, which is the entered scene.
            EventDelegate listener = (e) => entered.Add(e.data);
            App.sceneManager.AddEventListener(ScenesManager.SCENE_ENTERED, listener);
            Scene scene = new Scene();
            App.sceneManager.EnterScene(scene);
            App.sceneManager.UnregisterScene(scene);
            App.sceneManager.EnterScene(scene);
            App.sceneManager.RemoveEventListener(ScenesManager.SCENE_ENTERED, listener);
            // The entry after UnregisterScene dispatched nothing, so the scene appears only once.
            Assert.Equal(new object[] { scene }, entered);
        }
    }
}
