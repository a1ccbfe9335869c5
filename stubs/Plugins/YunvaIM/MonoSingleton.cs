// Stand-in for the YunvaIM SDK's MonoSingleton: the one instance of a component, made on first use on its own object that survives scene loads.
using UnityEngine;

namespace YunvaIM
{
    public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
    {
        private static T _instance;

        public static T instance
        {
            get
            {
                if (_instance == null)
                {
                    GameObject go = new GameObject(typeof(T).Name);
                    DontDestroyOnLoad(go);
                    _instance = go.AddComponent<T>();
                }
                return _instance;
            }
        }
    }
}
