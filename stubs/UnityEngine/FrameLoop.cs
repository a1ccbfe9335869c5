// Stand-in for the Unity player loop: runs one frame at a time (Start, Update, coroutines, LateUpdate, OnGUI, destruction) for the player and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class FrameLoop
    {
        public static bool quitRequested;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static int frame;
        private static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, float>> _destroys = new List<KeyValuePair<Object, float>>();
        private static readonly List<string> _screenshots = new List<string>();
        private static readonly Dictionary<string, MethodInfo> _methods = new Dictionary<string, MethodInfo>();

        public static void RunFrame(float deltaTime)
        {
            frame++;
            Time.Advance(deltaTime);
            Input.NextFrame();
            List<MonoBehaviour> live = Live();
            foreach (MonoBehaviour b in live)
            {
                if (!b._started && Running(b))
                {
                    b._started = true;
                    Send(b, "Start");
                }
            }
            Each(live, "Update", true);
            foreach (GameObject go in objects.ToArray())
            {
                foreach (AudioSource source in go.GetComponents<AudioSource>())
                {
                    if (source.enabled && go.activeInHierarchy)
                    {
                        source.Update();
                    }
                }
            }
            foreach (Coroutine c in _coroutines.ToArray())
            {
                if (c._done || c._frame == frame)
                {
                    continue;
                }
                if (c._owner._destroyed || !c._owner.gameObject.activeInHierarchy)
                {
                    c._done = true;
                }
                else if (c.ready)
                {
                    c.Advance();
                }
            }
            _coroutines.RemoveAll(c => c._done);
            Each(live, "LateUpdate", true);
            // OnGUI runs once per frame here, while Unity calls it several times a frame, once per
            // GUI event.
            Each(live, "OnGUI", true);
            foreach (KeyValuePair<Object, float> d in _destroys.ToArray())
            {
                if (d.Value <= Time.time)
                {
                    _destroys.Remove(d);
                    if (d.Key)
                    {
                        d.Key.DestroyNow();
                    }
                }
            }
            foreach (string path in _screenshots)
            {
                // Saves a new screen-sized Texture2D encoded as PNG, not a capture of the rendered
                // frame as a Unity screenshot would be.
                File.WriteAllBytes(path, new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false).EncodeToPNG());
            }
            _screenshots.Clear();
        }

        public static void Quit()
        {
            Each(Live(), "OnApplicationQuit", false);
            foreach (GameObject go in objects.ToArray())
            {
                if (go && go.transform.parent == null)
                {
                    go.DestroyNow();
                }
            }
        }

        public static void Reset()
        {
            foreach (GameObject go in objects)
            {
                go._destroyed = true;
            }
            objects.Clear();
            _coroutines.Clear();
            _destroys.Clear();
            _screenshots.Clear();
            quitRequested = false;
            frame = 0;
            Time.Reset();
            Input.Reset();
        }

        private static List<MonoBehaviour> Live()
        {
            List<MonoBehaviour> live = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
            {
                foreach (MonoBehaviour b in go.behaviours)
                {
                    if (b._awoken)
                    {
                        live.Add(b);
                    }
                }
            }
            return live;
        }

        private static bool Running(MonoBehaviour b)
        {
            return !b._destroyed && b.enabled && b.gameObject.activeInHierarchy;
        }

        private static void Each(List<MonoBehaviour> live, string message, bool startedOnly)
        {
            foreach (MonoBehaviour b in live)
            {
                if ((b._started || !startedOnly) && Running(b))
                {
                    Send(b, message);
                }
            }
        }

        internal static void Send(MonoBehaviour b, string message)
        {
            MethodInfo m = FindMethod(b.GetType(), message);
            if (m != null)
            {
                Invoke(b, m, null);
            }
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            string key = type.FullName + ":" + name;
            MethodInfo m;
            if (!_methods.TryGetValue(key, out m))
            {
                for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (candidate.Name == name && candidate.GetParameters().Length <= 1)
                        {
                            m = candidate;
                            break;
                        }
                    }
                }
                _methods[key] = m;
            }
            return m;
        }

        internal static void Invoke(object target, MethodInfo m, object[] args)
        {
            try
            {
                m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // The inner exception is logged as LogType.Error, while Unity reports uncaught
                // script exceptions as LogType.Exception.
                Debug.LogError(e.InnerException);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine(owner, routine);
            c.Advance();
            if (!c._done)
            {
                _coroutines.Add(c);
            }
            return c;
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine c in _coroutines)
            {
                if (c._owner == owner && c._routine == routine)
                {
                    c._done = true;
                }
            }
        }

        internal static void QueueDestroy(Object obj, float at)
        {
            _destroys.Add(new KeyValuePair<Object, float>(obj, at));
        }

        internal static void QueueScreenshot(string path)
        {
            _screenshots.Add(path);
        }
    }
}
