/*
 * Holds shader names and helpers that prepare Unity materials. GetShader finds a shader by name
 * and, with a warning, falls back to UI/Default. ApplyColorFilter hands the material to the
 * filter, or sets the filter flag to 0 when no filter is given. ApplyBlend writes source and
 * destination blend factors into float material properties, using a table that the static
 * constructor fills once.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace Framework
{
    // Shader辅助类
    public static class ShaderHelper
    {
        public static string imageShader = "Framework/MapImage";              // Image shader
        public static string textureShadowShader = "Framework/TextureShadow";  // 包含阴影的Shader
        public static string textureExtShader = "Framework/TextureExt";   // 纹理集Shader
        public static string textureExtShadowShader = "Framework/TextureExtShadow";   // 包含阴影的纹理集Shader
        public static string textureExtUIShader = "Framework/TextureExtUI";   // 纹理集UIShader
        public static string textrueAddEx = "Framework/TextureAddEx";

        public class BlendFactor
        {
            public BlendMode srcFactor;
            public BlendMode dstFactor;
            public bool pma;

            public BlendFactor(BlendMode srcFactor,BlendMode dstFactor,bool pma = false)
            {
                this.srcFactor = srcFactor;
                this.dstFactor = dstFactor;
                this.pma = pma;
            }
        }

        /// <summary>
        /// C# runs the _blendFactors initializer before this body, so the dictionary exists here. A
        /// second Add of the same mode would throw. Normal maps to SrcAlpha and OneMinusSrcAlpha,
        /// which is standard alpha blending: result = src * srcAlpha + dst * (1 - srcAlpha).
        /// </summary>
        static ShaderHelper()
        {
            _blendFactors.Add(ShaderBlendMode.Normal, new BlendFactor(BlendMode.SrcAlpha, BlendMode.OneMinusSrcAlpha));
            _blendFactors.Add(ShaderBlendMode.None, new BlendFactor(BlendMode.One, BlendMode.One));
            _blendFactors.Add(ShaderBlendMode.Add, new BlendFactor(BlendMode.SrcAlpha, BlendMode.One));
            _blendFactors.Add(ShaderBlendMode.Multiply, new BlendFactor(BlendMode.DstColor, BlendMode.OneMinusSrcAlpha));
            _blendFactors.Add(ShaderBlendMode.Screen, new BlendFactor(BlendMode.One, BlendMode.OneMinusSrcColor));
            _blendFactors.Add(ShaderBlendMode.Erase, new BlendFactor(BlendMode.Zero, BlendMode.OneMinusSrcAlpha));
            _blendFactors.Add(ShaderBlendMode.Mask, new BlendFactor(BlendMode.Zero, BlendMode.SrcAlpha));
        }

        // 获取一个Shader 如果Shader名字不对则使用UI/Default
        public static Shader GetShader(string name)
        {
            // Shader.Find returns null when no loaded shader has that name, so this fallback keeps
            // a null shader from reaching callers.
            var shader = Shader.Find(name);
            if (shader == null)
            {
                App.logManager.Warn("ShaderHelper Error:Shader \"" + name + "\" is not found");
                shader = Shader.Find("UI/Default");
            }
            shader.hideFlags = HideFlags.None;
            return shader;
        }

        // 应用颜色滤镜
        public static void ApplyColorFilter(Material material, ColorFilter colorFilter)
        {
            if (colorFilter != null)
            {
                colorFilter.Apply(material);
            }
            else
            {
                material.SetInt("_ApplyColorFilter", 0);
            }
        }

        private static Dictionary<ShaderBlendMode, BlendFactor> _blendFactors = new Dictionary<ShaderBlendMode, BlendFactor>();

        public static void ApplyBlend(Material mat, ShaderBlendMode blendMode)
        {
            BlendFactor factor = null;
            // A mode missing from the table leaves factor null, and the material's blend
            // properties are then left unchanged.
            _blendFactors.TryGetValue(blendMode, out factor);
            if (factor != null)
            {
                // The enum values are written as floats because they are stored in float material
                // properties. For example, Add gives SrcAlpha and One, which adds the alpha-scaled
                // source colour onto the destination.
                mat.SetFloat("_BlendSrcFactor", (float)factor.srcFactor);
                mat.SetFloat("_BlendDstFactor", (float)factor.dstFactor);
            }
        }
    }
}
