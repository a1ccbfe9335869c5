using UnityEngine;

namespace Framework
{
    /// <summary>
    /// An ActionRenderer drawing with the one material all shared renderers use.
    /// </summary>
    public class SharedActionRenderer : ActionRenderer
    {
        private static Material _sharedMaterial;

        protected override void CreateMaterial()
        {
            if (_sharedMaterial == null)
            {
                _sharedMaterial = new Material(ShaderHelper.GetShader(ShaderHelper.textureExtShader));
            }
            _material = _sharedMaterial;
            _renderer.sharedMaterial = _material;
        }
    }
}
