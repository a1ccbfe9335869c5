// Stand-in for UnityEngine.GameObject: a node of the scene holding a Transform and components.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        private readonly List<Component> _components = new List<Component>();
        private bool _activeSelf = true;
        private readonly bool _isAsset;

        public GameObject(string name) : this(name, new Transform(), false)
        {
        }

        internal GameObject(string name, Transform transform, bool isAsset)
        {
            this.name = name;
            this.transform = transform;
            transform._gameObject = this;
            _components.Add(transform);
            _isAsset = isAsset;
            if (!isAsset)
            {
                FrameLoop.objects.Add(this);
            }
        }

        public Transform transform { get; }

        public int layer { get; set; }

        public bool activeSelf
        {
            get { return _activeSelf; }
        }

        public bool activeInHierarchy
        {
            get { return _activeSelf && (transform._parent == null || transform._parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            _activeSelf = value;
            if (activeInHierarchy)
            {
                AwakeTree();
            }
        }

        internal void AwakeTree()
        {
            if (_isAsset)
            {
                return;
            }
            foreach (Component c in _components.ToArray())
            {
                if (c is MonoBehaviour b && !b._awoken && !b._destroyed)
                {
                    b._awoken = true;
                    FrameLoop.Send(b, "Awake");
                }
            }
            foreach (Transform child in transform._children.ToArray())
            {
                if (child.gameObject._activeSelf)
                {
                    child.gameObject.AwakeTree();
                }
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c._gameObject = this;
            _components.Add(c);
            if (!_isAsset && activeInHierarchy && c is MonoBehaviour b)
            {
                b._awoken = true;
                // Only Awake is sent here. Unity would also send OnEnable to an enabled script,
                // and this stub never sends OnEnable or OnDisable.
                FrameLoop.Send(b, "Awake");
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in _components)
            {
                if (c is T t)
                {
                    return t;
                }
            }
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            List<T> found = new List<T>();
            foreach (Component c in _components)
            {
                if (c is T t)
                {
                    found.Add(t);
                }
            }
            return found.ToArray();
        }

        internal Component GetComponent(Type type)
        {
            return _components.Find(type.IsInstanceOfType);
        }

        public T[] GetComponentsInChildren<T>()
        {
            List<T> found = new List<T>();
            Collect(found);
            return found.ToArray();
        }

        private void Collect<T>(List<T> found)
        {
            if (!activeInHierarchy)
            {
                return;
            }
            foreach (Component c in _components)
            {
                if (c is T t)
                {
                    found.Add(t);
                }
            }
            foreach (Transform child in transform._children)
            {
                child.gameObject.Collect(found);
            }
        }

        internal IEnumerable<MonoBehaviour> behaviours
        {
            get
            {
                foreach (Component c in _components)
                {
                    if (c is MonoBehaviour b)
                    {
                        yield return b;
                    }
                }
            }
        }

        internal void RemoveComponent(Component c)
        {
            _components.Remove(c);
        }

        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (Component c in _components.ToArray())
            {
                if (!(c is MonoBehaviour))
                {
                    continue;
                }
                MethodInfo m = FrameLoop.FindMethod(c.GetType(), methodName);
                if (m != null)
                {
                    received = true;
                    FrameLoop.Invoke(c, m, m.GetParameters().Length == 0 ? null : new[] { value });
                }
            }
            if (!received)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
            }
        }

        public static GameObject Find(string name)
        {
            string[] path = name.Split('/');
            foreach (GameObject go in FrameLoop.objects)
            {
                if (go.activeInHierarchy && go.Matches(path, path.Length - 1))
                {
                    return go;
                }
            }
            return null;
        }

        private bool Matches(string[] path, int index)
        {
            if (name != path[index])
            {
                return false;
            }
            return index == 0 || (transform._parent != null && transform._parent.gameObject.Matches(path, index - 1));
        }

        internal GameObject CloneTree(Transform parent)
        {
            Transform t = (Transform)transform.CloneFor(null);
            GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name, t, false);
            copy.layer = layer;
            copy._activeSelf = _activeSelf;
            foreach (Component c in _components)
            {
                if (c != transform)
                {
                    // Scripts take over only their public fields, and references to objects inside
                    // the copied tree still point at the originals. Unity's Instantiate also
                    // copies private fields marked SerializeField and points such references at
                    // the copies.
                    copy._components.Add(c.CloneFor(copy));
                }
            }
            t._parent = parent;
            if (parent != null)
            {
                parent._children.Add(t);
            }
            foreach (Transform child in transform._children)
            {
                child.gameObject.CloneTree(t);
            }
            if (parent == null && copy.activeInHierarchy)
            {
                copy.AwakeTree();
            }
            return copy;
        }

        internal override void DestroyNow()
        {
            foreach (Transform child in transform._children.ToArray())
            {
                child.gameObject.DestroyNow();
            }
            foreach (Component c in _components.ToArray())
            {
                c.DestroyNow();
            }
            transform.SetParent(null, false);
            FrameLoop.objects.Remove(this);
            base.DestroyNow();
        }
    }
}
