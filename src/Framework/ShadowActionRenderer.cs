/*
 * Draws a role's shadow from the action data's alpha sprites, using the shadow texture shader. The
 * shader's _Skew property leans the shadow to one side, and the constructor starts it facing
 * right.
 */
using UnityEngine;

namespace Framework
{
    public class ShadowActionRenderer : ActionRenderer
    {
        public ShadowActionRenderer()
        {
            _gameObject.name = "shadowRenderer";

            SetDirection(true);
        }

        protected override void ApplyShader()
        {
            _material.shader = ShaderHelper.GetShader(ShaderHelper.textureExtShadowShader);
        }

        protected override Sprite GetSprite(int index)
        {
            return _actionAsset.actionData.GetAlphaSprite(index);
        }

        public void SetDirection(bool isRight)
        {
            // Facing right gives a skew of -0.5 and facing left gives 0.5, so turning the role
            // flips the lean.
            var skew = isRight ? -0.5f : 0.5f;

            _material.SetFloat("_Skew", skew);
        }

        public override void Reset()
        {
            base.Reset();
        }
    }
}
