using UnityEngine;

namespace Framework
{
    /// <summary>
    /// One action in one direction of a role resource, read from the text entry "action" of its
    /// bundle: one line "actionID frameCount width height" (tabs or spaces). The art is a blank
    /// placeholder: every frame and its alpha sprite are blank, of that size, pivot at the bottom
    /// centre.
    /// </summary>
    public class ActionData
    {
        private Sprite[] _sprites;
        private Sprite[] _alphaSprites;

        public ActionData(string text)
        {
            string[] cells = text.Trim().Split(new char[] { '\t', ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            actionID = int.Parse(cells[0]);
            int count = int.Parse(cells[1]);
            Rect rect = new Rect(0, 0, int.Parse(cells[2]), int.Parse(cells[3]));
            Texture2D texture = new Texture2D((int)rect.width, (int)rect.height);
            _sprites = new Sprite[count];
            _alphaSprites = new Sprite[count];
            for (int i = 0; i < count; i++)
            {
                _sprites[i] = Sprite.Create(texture, rect, new Vector2(0.5f, 0));
                _alphaSprites[i] = Sprite.Create(texture, rect, new Vector2(0.5f, 0));
            }
        }

        public int actionID { get; private set; }

        /// <summary>
        /// A frame past the art's last sprite shows the last one.
        /// </summary>
        public Sprite GetSprite(int index)
        {
            return Get(_sprites, index);
        }

        public Sprite GetAlphaSprite(int index)
        {
            return Get(_alphaSprites, index);
        }

        private static Sprite Get(Sprite[] sprites, int index)
        {
            return sprites.Length == 0 ? null : sprites[System.Math.Min(System.Math.Max(index, 0), sprites.Length - 1)];
        }
    }
}
