// Stand-in for UnityEngine.MaterialPropertyBlock: per-renderer property values (kept, never drawn).
using System.Collections.Generic;

namespace UnityEngine
{
    public class MaterialPropertyBlock
    {
        internal Dictionary<string, object> _values = new Dictionary<string, object>();

        public void SetFloat(string name, float value)
        {
            _values[name] = value;
        }

        public void SetTexture(string name, Texture value)
        {
            _values[name] = value;
        }
    }
}
