// Stand-in for FairyGUI's DisplayObject: the display node behind a UI object (nothing draws).
using UnityEngine;

namespace FairyGUI
{
    public class DisplayObject
    {
        private GameObject _gameObject;

        public float y;

        public GameObject gameObject
        {
            get
            {
                if (_gameObject == null)
                {
                    _gameObject = new GameObject(GetType().Name);
                }
                return _gameObject;
            }
        }
        public EventListener onTouchMove { get; } = new EventListener();
        public EventListener onTouchEnd { get; } = new EventListener();
    }
}
