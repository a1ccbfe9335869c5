// Stand-in for UnityEngine.AndroidJavaObject: there is no JVM here; calls are logged and answer the default value.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        private readonly string _className;

        public AndroidJavaObject(string className, params object[] args)
        {
            _className = className;
        }

        private void LogCall(string kind, string name, object[] args)
        {
            Debug.Log("AndroidJava " + kind + " " + _className + "." + name + "(" + string.Join(", ", args) + ")");
        }

        public T GetStatic<T>(string fieldName)
        {
            LogCall("GetStatic", fieldName, new object[0]);
            return default(T);
        }

        public void Call(string methodName, params object[] args)
        {
            LogCall("Call", methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            LogCall("Call", methodName, args);
            return default(T);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            LogCall("CallStatic", methodName, args);
        }

        public void Dispose()
        {
        }
    }
}
