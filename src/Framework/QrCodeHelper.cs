using Game;
using System.Collections.Generic;
using UnityEngine;
using ZXing;
using System.IO;

namespace Framework
{
    public class QrCodeHelper
    {
        #region Utility

        /// <summary>
        /// 二维码内容
        /// </summary>
        private static string[] QrCodeStr = new string[] {
         "https://www.baidu.com/",
         "https://www.blog.example/", "https://unity3d.com/cn" };

        public static Texture2D encoded = new Texture2D(256, 256);

        /// <summary>
        /// 二维码内容索引
        /// </summary>
        private static int Nmuber = 0;

        /// <summary>
        /// 截图纹理
        /// </summary>
        public static Texture2D screenShot;

        public static string curShotFileName = string.Empty;

        public static bool isSceneShot = false;

        #endregion Utility

        #region Public Mphed
        /// <summary>
        /// 生成二维码
        /// </summary>
        public static void CreateCode()
        {
            QrCodeHelper.DelaySceenshot();
        }

        /// <summary>
        /// 截图整个屏幕
        /// </summary>
        /// <param name="isAuto"></param>
        public static void CaptureAllScreenshot(bool isAuto)
        {
            isSceneShot = true;
            if( isAuto )
            {
                curShotFileName = Application.persistentDataPath + "/Sceenshot.png";
                // The capture is written at the end of the frame, not when this call returns.
                // curShotFileName must name the same file as the argument.
                Application.CaptureScreenshot("Sceenshot.png");
            }
            else
            {
                curShotFileName = Application.persistentDataPath + "/Sceenshot_sc.png";
                Application.CaptureScreenshot("Sceenshot_sc.png");
            }
        }

        /// <summary>
        /// 两个图片合成为一张
        /// </summary>
        /// <returns>The to one.</returns>
        public static Texture2D TwoToOne()
        {
            string targetUrl = string.Empty;
            // On any other platform targetUrl stays empty, and reading it in SetTexture throws.
            if( Application.platform == RuntimePlatform.IPhonePlayer )
            {
                ///IOS Icon
                targetUrl = Application.persistentDataPath + "/assets/image/Share/IOS.png";
            }
            else if( Application.platform == RuntimePlatform.Android )
            {
                ///Android Icon
                targetUrl = Application.persistentDataPath + "/assets/image/Share/android.png";
            }

            Debug.Log("targetUrl........." + targetUrl);

            Texture2D targetTexture_background = SetTexture(curShotFileName);
            Texture2D targetTexture_LogInc = SetTexture(targetUrl);

            float poX = targetTexture_background.width / 2 - targetTexture_LogInc.width / 2;

            // Places the icon with a half-icon margin from the top-right corner; texture y grows
            // upward. For an 888x500 image and a 100x80 icon, it starts at (738, 380) and ends at
            // (837, 459). SetPixels32 throws if the block does not fit.
            targetTexture_background.SetPixels32(targetTexture_background.width - targetTexture_LogInc.width - targetTexture_LogInc.width / 2, targetTexture_background.height - targetTexture_LogInc.height - targetTexture_LogInc.height / 2,
                targetTexture_LogInc.width,
                targetTexture_LogInc.height, targetTexture_LogInc.GetPixels32());
            targetTexture_background.Apply();

            // Overwrites Sceenshot_sc.png and points curShotFileName at it. The method always
            // returns null, so callers must use the file.
            string path = Application.persistentDataPath + "/Sceenshot_sc.png";
            curShotFileName = path;
            Debug.Log("pathpathpath-------------" + curShotFileName);
            System.IO.File.WriteAllBytes(path, targetTexture_background.EncodeToPNG());
            return null;
        }

        /// <summary>
        /// Sets the texture.
        /// 设置纹理
        /// </summary>
        /// <returns>The texture.</returns>
        /// <param name="url">URL.</param>
        public static Texture2D SetTexture(string url)
        {
            byte[] dataBytes = System.IO.File.ReadAllBytes(url);
            // 888x500 is only the starting size. LoadImage resizes the texture to the decoded
            // image.
            Rect rect = new Rect(0, 0, 888, 500);
            Texture2D texture = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, true);
            //文件加载到纹理
            texture.LoadImage(dataBytes);
            //这里文件大小发生改变,图片大小是按照相机裁剪范围来的
            return texture;
        }

        public static void SetShotInfo(string url)
        {
            // Marks that a screenshot is pending before Lua receives it.
            isSceneShot = true;
            curShotFileName = url;

            byte[] dataBytes = System.IO.File.ReadAllBytes(url);
            //兼容IOS, UI中显示6s, iOS image无法自适应。另外不同屏幕的图片大小不一致问题。
            Rect rect = new Rect(0, 0, 888, 500);
            Texture2D texture = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, true);

            //文件加载到纹理
            texture.LoadImage(dataBytes);
            //这里文件大小发生改变,图片大小是按照相机裁剪范围来的

            Debug.LogError("发送数据到Lua端进行显示");
            GameLuaHelper.SceneShot(texture);
        }

        public static void SetIosShotInfo()
        {
            curShotFileName = Application.persistentDataPath + "/Sceenshot_sc.png";
            Application.CaptureScreenshot("Sceenshot_sc.png");
            // The capture is written at the end of the frame, so the file is read two timer
            // frames later, when that end has passed whether or not the timers ran this frame.
            App.timerManager.RegisterFrameOnce(2, () => SetShotInfo(curShotFileName));
        }

        /// <summary>
        /// 保存截图
        /// </summary>
        public static void DelaySceenshot()
        {
            SaveTextureCodeToPng();
        }
        #endregion Public Mphed

        #region Private Mphed
        //Create QrCode Texture2D
        /// <summary>
        /// 创建二维码
        /// </summary>
        /// <returns>The qr code image.</returns>
        public static Texture2D CreateQrCodeImage()
        {
            // Nmuber picks the string from QrCodeStr. Every call redraws and returns the same
            // shared encoded texture.
            Color32[] color32 = Encode(QrCodeStr[Nmuber], encoded.width, encoded.height);
            encoded.SetPixels32(color32);
            encoded.Apply();
            return encoded;
        }

        /// <summary>
        /// 二位码转换为黑白方块
        /// </summary>
        /// <returns>The encode.</returns>
        /// <param name="textForEncoding">Text for encoding.</param>
        /// <param name="width">Width.</param>
        /// <param name="height">Height.</param>
        public static Color32[] Encode(string textForEncoding, int width, int height)
        {
            // Margin 1 keeps a one-module quiet zone; the drawn code may be a few pixels smaller
            // than the size asked for.
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new ZXing.QrCode.QrCodeEncodingOptions
                {
                    //The height of the code-Note: it may be a few pixels smaller must be actually, because the image of the painting outside the QR code to something or other.
                    Height = height,
                    // width of the codes - Note: the actual length of the pixels may be slightly less because between black and white to paint from the edge of it, to something or other.
                    Width = width,
                    Margin = 1
                }
            };
            return writer.Write(textForEncoding);
        }

        /// <summary>
        /// Use ZXing.dll Generate QRImage
        /// </summary>
        /// <returns>The QRImage with icon.</returns>
        /// <param name="content">Content.</param>
        /// <param name="width">Width.</param>
        /// <param name="height">Height.</param>
        /// <param name="centerIcon">Center icon.</param>
        public static Texture2D GenerateQRImageWithIcon(string content, int width, int height, Texture2D centerIcon)
        {
            MultiFormatWriter writer = new MultiFormatWriter();
            Dictionary<EncodeHintType, object> hint = new Dictionary<EncodeHintType, object>();
            hint.Add(EncodeHintType.CHARACTER_SET, "UTF-8");
            hint.Add(EncodeHintType.MARGIN, 1);//设置二维码边的空度，0  
            // Level H keeps the code readable even though the center icon covers some modules.
            hint.Add(EncodeHintType.ERROR_CORRECTION, ZXing.QrCode.Internal.ErrorCorrectionLevel.H); //设置二维码的错误校正的质量   
            //Note:您must use MultiFormatWriter instead of BarcodeWriter; the latter will not output a BitMatrix
            var bitMatrix = writer.encode(content, ZXing.BarcodeFormat.QR_CODE, width, height, hint);

            int qrWidth = bitMatrix.Width;
            int qrHeight = bitMatrix.Height;
            Texture2D qrTexture = new Texture2D(qrWidth, qrHeight);
            for (var y = 0; y < qrHeight; y++)
            {
                for (var x = 0; x < qrWidth; x++)
                {
                    if (bitMatrix[y, x] == true)     //Unity是X/Y对调的.  
                    {
                        qrTexture.SetPixel(x, y, Color.black);
                    }
                    else
                    {
                        qrTexture.SetPixel(x, y, Color.white);
                    }
                }
            }
            // The icon replaces a square of half-icon reach around the center. For a 256-pixel
            // code and a 60-pixel icon, that is x and y from 98 to 158.
            int qrCenterImgPointX = qrTexture.width / 2;
            int qrCenterImgPointY = qrTexture.height / 2;
            int centerIconWidthCenter = centerIcon.width / 2;
            int centerIconHeightCenter = centerIcon.height / 2;
            int curQrX = 0, curQrY = 0;
            for (var y = 0; y < qrHeight; y++)
            {
                for (var x = 0; x < qrWidth; x++)
                {
                    curQrX = y - qrCenterImgPointX;
                    curQrY = x - qrCenterImgPointY;
                    if (Mathf.Abs(curQrX) <= centerIconWidthCenter && Mathf.Abs(curQrY) <= centerIconHeightCenter)
                    {

                        ///curQrX + centerIconWidthCenter 需要在图片内取像素点
                        qrTexture.SetPixel(y, x, centerIcon.GetPixel(curQrX + centerIconWidthCenter, curQrY + centerIconHeightCenter));

                    }

                }
            }
            // The SetPixel changes reach the GPU only after Apply.
            qrTexture.Apply();
            return qrTexture;
        }

        /// <summary>
        /// This Mphed can Mix Image And QRCode
        /// </summary>
        /// <returns>The and qrcode.</returns>
        /// <param name="tex_base">Tex base.</param>
        /// <param name="tex_code">Tex code.</param>
        public static Texture2D MixImagAndQRCode(Texture2D tex_base, Texture2D tex_code)
        {

            // tex is the same object as tex_base, so the base texture is changed in place and
            // returned.
            Texture2D tex = tex_base;
            Vector2 centerPixPos = new Vector2((float)(tex_base.width - tex_code.width) / tex_base.width, (float)(tex_base.height - tex_code.height) / tex_base.height);
            for (int i = 0; i < tex_code.width; i++)
            {
                for (int j = 0; j < tex_code.height; j++)
                {
                    float pixx = centerPixPos.x * tex_base.width - tex_code.width + i;
                    float pixy = centerPixPos.y * tex_base.height - tex_code.height + j;
                    Color basecolor = tex.GetPixel((int)pixx, (int)pixy);
                    Color curcolor = tex_code.GetPixel(i, j);
                    tex.SetPixel((int)pixx, (int)pixy, curcolor);
                }            
            }
            tex.Apply();
            return tex;
        }

        /// <summary>
        /// 截图
        /// </summary>
        /// <returns>The screen.</returns>
        /// <param name="x">The x coordinate.</param>
        /// <param name="y">The y coordinate.</param>
        /// <param name="width">Width.</param>
        /// <param name="height">Height.</param>
        public static Texture2D CaptureScreen(float x, float y, float width, float height)
        {
            // The capture is width x height from (x, y). ReadPixels copies from the active render
            // target, so it needs a finished frame.
            Rect rect = new Rect(x, y, width, height);
            screenShot = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, true);
            screenShot.ReadPixels(rect, 0, 0);
            screenShot.Apply();
            byte[] bytes = screenShot.EncodeToPNG();
            curShotFileName = Application.persistentDataPath + "/Sceenshot.png";
            File.WriteAllBytes(curShotFileName, bytes);
            return screenShot;
        }

        /// <summary>
        /// 以jpg格式保存生成的截图
        /// </summary>
        public static void SaveTextureCodeToPng()
        {
            // Does nothing until CaptureScreen has set screenShot. Writes JPG bytes to
            // curShotFileName, whatever its extension.
            if (screenShot != null)
            {
                byte[] bytes = screenShot.EncodeToJPG();
                File.WriteAllBytes(curShotFileName, bytes);
            }
        }
        #endregion Private Mphed
    }
}
