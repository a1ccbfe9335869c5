using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// A texture atlas read from the text entry "atlas" of its package bundle: a first line
    /// "width height", then one line "name x y width height" per frame (tabs or spaces). The
    /// textures are blank placeholders of the atlas size.
    /// </summary>
    public class TextureExt
    {
        public TextureExt(string text)
        {
            string[] lines = text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            string[] size = Cells(lines[0]);
            mainTexture = new Texture2D(int.Parse(size[0]), int.Parse(size[1]));
            alphaTexture = new Texture2D(mainTexture.width, mainTexture.height);
            textureExtParams = new TextureExtParams();
            textureExtParams.paramList = new TextureExtParam[lines.Length - 1];
            textureExtParams.paramDict = new Dictionary<string, TextureExtParam>();
            for (int i = 1; i < lines.Length; i++)
            {
                string[] cells = Cells(lines[i]);
                TextureExtParam param = new TextureExtParam();
                param.index = i - 1;
                param.name = cells[0];
                param.rect = new Rect(float.Parse(cells[1]), float.Parse(cells[2]), float.Parse(cells[3]), float.Parse(cells[4]));
                textureExtParams.paramList[i - 1] = param;
                textureExtParams.paramDict[param.name] = param;
            }
        }

        public Texture2D mainTexture { get; private set; }
        public Texture2D alphaTexture { get; private set; }
        public TextureExtParams textureExtParams { get; private set; }

        private static string[] Cells(string line)
        {
            return line.Trim().Split(new char[] { '\t', ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
