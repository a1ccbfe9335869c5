/*
 * Render object that draws through a pooled SharedActionRenderer, which the base constructor
 * obtains by calling the overridden CreateRenderer.
 */
using Framework;

namespace Game
{
    public class SimpleSharedRenderObject: SimpleRenderObject
    {
        public SimpleSharedRenderObject()
        {
            
        }

        protected override void CreateRenderer()
        {
            _renderer = App.objectPoolManager.GetObject<SharedActionRenderer>();
        }
    }
}
