/*
 * Checks the QR code helper and its screenshot paths. Codes it draws are read back with ZXing,
 * both plain and with an icon over the middle. A screenshot, whether taken directly or reported by
 * the iOS SDK callback, must reach a replaced GameLuaInterface as a texture. A capture asked for
 * from Lua must write a file of the requested size.
 */
using System.IO;
using Framework;
using UnityEngine;
using Xunit;
using ZXing;

namespace Game.Tests
{
    public class QrCodeTests
    {
        /// <summary>
        /// Reads the texture as a one-byte-per-pixel Gray8 buffer, using only the green channel as
        /// the luminance, and asks ZXing for the text; returns null when no code is found.
        /// </summary>
        private static string Decode(Texture2D texture)
        {
            Color32[] pixels = texture.GetPixels32();
            byte[] luminance = new byte[pixels.Length];
            for (int y = 0; y < texture.height; y++)
            {
                for (int x = 0; x < texture.width; x++)
                {
                    // Texture rows run from the bottom up while the luminance buffer runs from the
                    // top down, so texture row y lands in buffer row height-1-y: in a 256-high
                    // texture, row 0 goes to row 255.
                    luminance[(texture.height - 1 - y) * texture.width + x] = pixels[y * texture.width + x].g;
                }
            }
            Result result = new BarcodeReaderGeneric().Decode(new RGBLuminanceSource(luminance, texture.width, texture.height, RGBLuminanceSource.BitmapFormat.Gray8));
            return result == null ? null : result.Text;
        }

        [Fact]
        public void QrCodesDecodeBackToTheirTextAlsoUnderAnIcon()
        {
            Texture2D code = new Texture2D(256, 256);
            code.SetPixels32(QrCodeHelper.Encode("https://example.com/invite?id=7", 256, 256));
            // The icon keeps its default pixels; the check is only that a code covered in its
            // middle still decodes.
            Texture2D icon = new Texture2D(40, 40);

            Assert.Equal("https://example.com/invite?id=7", Decode(code));
            Assert.Equal("with an icon", Decode(QrCodeHelper.GenerateQRImageWithIcon("with an icon", 256, 256, icon)));
        }

        [Fact]
        public void AScreenshotReachesLuaAsATexture()
        {
            LuaManager lua = AppRunner.Lua();
            // SceneShot keeps the texture it is given in a Lua global, and Shot returns it to C#.
            lua.DoString("GameLuaInterface = { SceneShot = function(self, texture) shot = texture end } function Shot() return shot end");
            GameLuaHelper.Init();

            // One frame runs between the capture and the SDK callback, which names the file the
            // capture set.
            QrCodeHelper.CaptureAllScreenshot(true);
            AppRunner.Frames(1);
            SDKBack.Inst.PushQrCodeHelperBack(QrCodeHelper.curShotFileName);

            Texture2D shot = (Texture2D)lua.CallFunction("Shot")[0];
            Assert.Equal(Screen.width, shot.width);
            Assert.True(QrCodeHelper.isSceneShot);
        }

        [Fact]
        public void AnIosScreenshotIsReadAfterTheFrameHasWrittenIt()
        {
            LuaManager lua = AppRunner.Lua();
            lua.DoString("shot = nil GameLuaInterface = { SceneShot = function(self, texture) shot = texture end } function Shot() return shot end");
            GameLuaHelper.Init();
            // Deleted first, so a file left by an earlier run cannot pass the read; it must be
            // written during the two frames.
            File.Delete(Application.persistentDataPath + "/Sceenshot_sc.png");

            SDKBack.Inst.PushQrCodeIosHelperBack("shot");
            AppRunner.Frames(2);

            Texture2D shot = (Texture2D)lua.CallFunction("Shot")[0];
            Assert.Equal(Screen.width, shot.width);
        }

        [Fact]
        public void CaptureScreenFromLuaSavesTheAskedSize()
        {
            LuaManager lua = AppRunner.Lua();
            lua.DoString("Framework.QrCodeHelper.CaptureScreen(10, 20, 320, 240)");

            // The 2x2 size is only a start: LoadImage resizes the texture to the saved image.
            Texture2D saved = new Texture2D(2, 2);
            saved.LoadImage(File.ReadAllBytes(QrCodeHelper.curShotFileName));
            Assert.Equal((320, 240), (saved.width, saved.height));
        }
    }
}
