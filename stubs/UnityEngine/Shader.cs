// Stand-in for UnityEngine.Shader: nothing draws, so every shader name is found; one object per name.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        private static readonly Dictionary<string, Shader> _shaders = new Dictionary<string, Shader>();

        public static Shader Find(string name)
        {
            Shader shader;
            if (!_shaders.TryGetValue(name, out shader))
            {
                shader = _shaders[name] = new Shader { name = name };
            }
            return shader;
        }
    }
}
