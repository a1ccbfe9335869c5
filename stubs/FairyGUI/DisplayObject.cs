// Stand-in for FairyGUI's DisplayObject: the display node behind a UI object (nothing draws).
namespace FairyGUI
{
    public class DisplayObject
    {
        private UnityEngine.GameObject _gameObject;

        public UnityEngine.GameObject gameObject
        {
            get { return _gameObject ?? (_gameObject = new UnityEngine.GameObject(GetType().Name)); }
        }

        public float y;
        public EventListener onTouchMove { get; } = new EventListener();
        public EventListener onTouchEnd { get; } = new EventListener();
    }
}
