using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ActionRendererTests
    {
        public ActionRendererTests()
        {
            AppRunner.Start();
        }

        private static float Applied(ColorFilter filter, int index)
        {
            Material material = new Material(Shader.Find("test"));
            filter.Apply(material);
            return material.GetFloat("_ColorMatrix" + index);
        }

        [Fact]
        public void ViewTintsItsRenderersWithACopyOfTheFilter()
        {
            AvatarActionView view = new AvatarActionView();
            Material material = view.clothesRenderer.material;

            view.colorFilter = RoleSetting.ROLE_RED_FILTER;
            Assert.Equal(1, material.GetInt("_ApplyColorFilter"));
            Assert.Equal(2f, material.GetFloat("_ColorMatrix0"));
            Assert.Equal(0f, material.GetFloat("_ColorMatrix6"));

            // Rebuilding the tint from the (no) buffs writes into the view's own filter only.
            view.RefreshColorFilter();
            Assert.Equal(1f, material.GetFloat("_ColorMatrix0"));
            Assert.Equal(1f, material.GetFloat("_ColorMatrix6"));
            Assert.Equal(2f, Applied(RoleSetting.ROLE_RED_FILTER, 0));

            view.colorFilter = null;
            Assert.Equal(0, material.GetInt("_ApplyColorFilter"));
            view.RefreshColorFilter(RoleSetting.GRAY_FILTER);
            Assert.Equal(1, material.GetInt("_ApplyColorFilter"));
            Assert.Equal(0.3086f, material.GetFloat("_ColorMatrix0"), 4);
        }
    }
}
