using UnityEngine;

namespace Framework
{
    /// <summary>
    /// A 3D effect: the prefab of that name in its effect bundle.
    /// </summary>
    public class ActionData3D
    {
        public ActionData3D(GameObject prefab)
        {
            this.prefab = prefab;
        }

        public GameObject prefab { get; private set; }
    }
}
