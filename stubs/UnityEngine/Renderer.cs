// Stand-in for UnityEngine.Renderer: draw settings of a GameObject (kept, never drawn).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Dictionary<string, object> _block = new Dictionary<string, object>();

        public Material sharedMaterial { get; set; }

        public string sortingLayerName { get; set; } = "Default";

        public int sortingOrder { get; set; }

        public void GetPropertyBlock(MaterialPropertyBlock properties)
        {
            properties._values = new Dictionary<string, object>(_block);
        }

        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            _block = new Dictionary<string, object>(properties._values);
        }
    }
}
