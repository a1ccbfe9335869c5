// Stand-in for UnityEngine.Material: a shader and its property values (kept, never drawn).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Shader shader { get; set; }

        public void SetFloat(string name, float value)
        {
            _values[name] = value;
        }

        public void SetInt(string name, int value)
        {
            _values[name] = value;
        }

        public float GetFloat(string name)
        {
            object value;
            // A property that was never set gives 0 here, while Unity gives the default value that
            // the shader declares.
            return _values.TryGetValue(name, out value) ? System.Convert.ToSingle(value) : 0;
        }

        public int GetInt(string name)
        {
            object value;
            return _values.TryGetValue(name, out value) ? System.Convert.ToInt32(value) : 0;
        }
    }
}
