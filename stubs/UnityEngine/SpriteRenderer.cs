// Stand-in for UnityEngine.SpriteRenderer: the renderer showing a Sprite (kept, never drawn).
namespace UnityEngine
{
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }
}
