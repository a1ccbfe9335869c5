using UnityEngine;

namespace Framework
{
    // A 3D effect: the prefab of that name in its effect bundle.
    public class ActionData3D
    {
        public ActionData3D(GameObject prefab)
        {
            this.prefab = prefab;
        }

        public GameObject prefab { get; private set; }
    }
}
