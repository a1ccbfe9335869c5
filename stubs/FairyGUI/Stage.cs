// Stand-in for FairyGUI's Stage: the root display node, updated each frame by a StageEngine on a persistent GameObject.
using UnityEngine;

namespace FairyGUI
{
    public class Stage : Container
    {
        private static Stage _inst;
        private static StageEngine _engine;

        public static bool touchScreen { get; set; }

        public static Stage inst
        {
            get
            {
                if (_inst == null)
                {
                    _inst = new Stage();
                }
                if (_engine == null)
                {
                    GameObject go = new GameObject("Stage");
                    Object.DontDestroyOnLoad(go);
                    _engine = go.AddComponent<StageEngine>();
                }
                return _inst;
            }
        }

        internal void Update(float deltaTime)
        {
            GTween.Update(deltaTime);
            if (onUpdate != null)
            {
                onUpdate();
            }
            if (GRoot.exists)
            {
                UpdateTree(GRoot.inst);
            }
        }

        private static void UpdateTree(GComponent com)
        {
            if (com.container.onUpdate != null)
            {
                com.container.onUpdate();
            }
            foreach (GObject child in com.children.ToArray())
            {
                if (child is GComponent sub && child.parent == com)
                {
                    UpdateTree(sub);
                }
            }
        }
    }
}
