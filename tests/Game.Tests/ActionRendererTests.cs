/*
 * Checks how an avatar view tints its renderers' materials through a colour filter, and how an
 * action renderer loads an action bundle from persistent storage. Views hold their own copy of a
 * filter they are given, so rebuilding the tint never changes the shared RoleSetting filters. The
 * load runs over frames and reports back through its callback.
 */
using System.Text;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ActionRendererTests
    {
        /// <summary>
        /// The App and its default managers must be up before any view, pool or file manager is
        /// used.
        /// </summary>
        public ActionRendererTests()
        {
            AppRunner.Start();
        }

        /// <summary>
        /// Writes the filter into a fresh material and reads back one matrix entry, so a filter's
        /// values can be seen without a view.
        /// </summary>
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

            // ROLE_RED_FILTER has 2 at entry 0 and 0 at entry 6, so these asserts show its values
            // reached the material and switched the filter on.
            view.colorFilter = RoleSetting.ROLE_RED_FILTER;
            Assert.Equal(1, material.GetInt("_ApplyColorFilter"));
            Assert.Equal(2f, material.GetFloat("_ColorMatrix0"));
            Assert.Equal(0f, material.GetFloat("_ColorMatrix6"));

            // Rebuilding the tint from the (no) buffs writes into the view's own filter only.
            view.RefreshColorFilter();
            Assert.Equal(1f, material.GetFloat("_ColorMatrix0"));
            Assert.Equal(1f, material.GetFloat("_ColorMatrix6"));
            // The shared ROLE_RED_FILTER still gives 2, which proves the view wrote into its own
            // copy.
            Assert.Equal(2f, Applied(RoleSetting.ROLE_RED_FILTER, 0));

            // A null filter turns the material's filter switch off, and passing a filter to
            // RefreshColorFilter turns it on again.
            view.colorFilter = null;
            Assert.Equal(0, material.GetInt("_ApplyColorFilter"));
            view.RefreshColorFilter(RoleSetting.GRAY_FILTER);
            Assert.Equal(1, material.GetInt("_ApplyColorFilter"));
            // Compared to 4 decimal places, since a float matrix entry need not match the literal
            // exactly.
            Assert.Equal(0.3086f, material.GetFloat("_ColorMatrix0"), 4);
        }
    
        [Fact]
        public void LoadedActionShowsItsBlankFrames()
        {
            string url = "action/1/100/100_1_5.ab";
            // action.txt holds one tab-separated row. The asserts below read 100 back as the
            // action id, and 64 and 96 as the sprite's width and height.
            App.fileManager.WriteFilePersistent(url, AppRunner.Bundle("action.txt", Encoding.UTF8.GetBytes("100\t4\t64\t96\n")), true);

            ActionRenderer renderer = App.objectPoolManager.GetObject<ActionRenderer>();
            renderer.maxFrameIndex = 3;
            renderer.frameIndex = 2;
            bool loaded = false;
            renderer.LoadAction(url, null, LoadPriority.LV_2, () => loaded = true);
            // The callback fires from a loader coroutine, so frames have to run until it does.
            AppRunner.RunUntil(() => loaded);
            Assert.True(renderer.isLoadingEnd);
            Assert.Equal(100, renderer.actionAsset.actionData.actionID);
            // The loaded renderer holds exactly one use of its action asset.
            Assert.Equal(1, renderer.actionAsset.useCount);
            Assert.Equal(64, renderer.sprite.rect.width);
            Assert.Equal(96, renderer.sprite.rect.height);
            // Hiding the renderer drops its sprite before it goes back to the pool.
            renderer.visible = false;
            Assert.Null(renderer.sprite);
            App.objectPoolManager.ReleaseObject(renderer);
        }
    }
}
