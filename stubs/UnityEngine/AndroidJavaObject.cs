// Stand-in for UnityEngine.AndroidJavaObject: there is no JVM here; calls are logged and go to the Java-side stand-in registered for the class name, if any, else answer the default value.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public static readonly Dictionary<string, Func<string, object[], object>> javaClasses = new Dictionary<string, Func<string, object[], object>>();

        private readonly string _className;

        public AndroidJavaObject(string className)
        {
            _className = className;
        }

        /// <summary>
        /// No JVM is reached, unlike Unity: a call goes only to the function registered in
        /// javaClasses for this class name, and an unregistered class answers null, which typed
        /// calls turn into default(T).
        /// </summary>
        private object Invoke(string kind, string name, object[] args)
        {
            Debug.Log("AndroidJava " + kind + " " + _className + "." + name + "(" + string.Join(", ", args) + ")");
            Func<string, object[], object> javaClass;
            return javaClasses.TryGetValue(_className, out javaClass) ? javaClass(name, args) : null;
        }

        public T GetStatic<T>(string fieldName)
        {
            object answer = Invoke("GetStatic", fieldName, new object[0]);
            return answer == null ? default(T) : (T)answer;
        }

        public void Call(string methodName, params object[] args)
        {
            Invoke("Call", methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            object answer = Invoke("Call", methodName, args);
            return answer == null ? default(T) : (T)answer;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Invoke("CallStatic", methodName, args);
        }

        public void Dispose()
        {
        }
    }
}
