/*
 * Turns mouse-button presses into down, move, up and click-or-gesture events, and two-finger
 * touches into slide events. Presses that begin over the UI are kept from these handlers. Every
 * fired event counts as activity for the idle check, which calls OnIdle once after maxIdleTime
 * seconds without touches.
 */
using System;
using FairyGUI;
using UnityEngine;

namespace Framework
{
    public class TouchManager : Manager, ITouchManager
    {
        /// <summary>
        /// The same context object is passed to every handler, so a handler that keeps the position
        /// must copy it.
        /// </summary>
        private TouchContext _context = new TouchContext();
        private bool _touching;
        /// <summary>
        /// Set while a press that began on the UI is still held.
        /// </summary>
        private bool _touchOnView;
        private Vector3 _downPosition;
        private Vector3 _lastPosition;
        private bool _twoFingerMoving;
        private Vector2 _twoFingerCenter;
        private Vector2 _firstFinger;
        private Vector2 _secondFinger;
        private bool _checkIdle;
        private bool _idle;

        public TouchManager()
        {
            // Default threshold of 10 pixels.
            gestureDistance = 10;
        }

        public bool support2FingerSlide { get; set; }
        public Action<Vector2, Vector2> OnTwoFingerMoveStart { get; set; }
        public Action<Vector2, Vector2> OnTwoFingerMoveEnd { get; set; }
        /// <summary>
        /// A press that travels farther than this (pixels) ends as a gesture, not a click.
        /// </summary>
        public float gestureDistance { get; set; }
        public TouchHandle OnTouchDown { get; set; }
        public TouchHandle OnTouchUp { get; set; }
        public TouchHandle OnTouchClick { get; set; }
        public TouchHandle OnTouchMove { get; set; }
        public TouchHandle OnTouchGesture { get; set; }
        public Action<float, float> OnTwoFingerMove { get; set; }
        public Action OnIdle { get; set; }
        public float maxIdleTime { get; set; }
        public float lastTouchTime { get; set; }

        public void StartCheckIdleState()
        {
            _checkIdle = true;
            ResetTouchIdleState();
        }

        public void StopCheckIdleState()
        {
            _checkIdle = false;
        }

        public void ResetTouchIdleState()
        {
            lastTouchTime = Time.realtimeSinceStartup;
            _idle = false;
        }

        public override void Update(float deltaTime)
        {
            // While two fingers are down, and on the frame they lift, single-press handling is
            // skipped.
            if (support2FingerSlide && UpdateTwoFingers())
            {
                return;
            }
            bool pressed = Input.GetMouseButton(0);
            Vector3 position = Input.mousePosition;
            // A press that begins on a view is the view's: the map handlers get none of it.
            if (pressed && !_touching && !_touchOnView)
            {
                // Checked only when a new press begins, so dragging onto or off the UI does not
                // change who owns the press.
                _touchOnView = Stage.isTouchOnUI;
            }
            if (_touchOnView)
            {
                // Stays set until release. On the release frame it clears without firing any
                // event.
                _touchOnView = pressed;
            }
            else if (pressed && !_touching)
            {
                _touching = true;
                _downPosition = position;
                _lastPosition = position;
                Fire(OnTouchDown, position);
            }
            else if (pressed && position != _lastPosition)
            {
                _lastPosition = position;
                Fire(OnTouchMove, position);
            }
            else if (!pressed && _touching)
            {
                _touching = false;
                Fire(OnTouchUp, position);
                // Up always fires before click or gesture. Example: down at (100,100) and up at
                // (106,108) is 10 pixels, not over 10, so it is a click. Up at (100,112) is a
                // gesture.
                Fire((position - _downPosition).magnitude > gestureDistance ? OnTouchGesture : OnTouchClick, position);
            }
            // Fires once and then waits until the next touch resets the idle state. maxIdleTime
            // starts at 0.
            if (_checkIdle && !_idle && Time.realtimeSinceStartup - lastTouchTime > maxIdleTime)
            {
                _idle = true;
                if (OnIdle != null)
                {
                    OnIdle();
                }
            }
        }

        /// <summary>
        /// Two touching fingers slide the view: start, per-frame move of their centre, end.
        /// </summary>
        private bool UpdateTwoFingers()
        {
            if (Input.touchCount == 2)
            {
                Vector2 first = Input.GetTouch(0).position;
                Vector2 second = Input.GetTouch(1).position;
                Vector2 center = new Vector2((first.x + second.x) * 0.5f, (first.y + second.y) * 0.5f);
                // Two held fingers count as activity on every frame.
                ResetTouchIdleState();
                if (!_twoFingerMoving)
                {
                    _twoFingerMoving = true;
                    // A single press already in progress ends here without OnTouchUp or a click.
                    _touching = false;
                    if (OnTwoFingerMoveStart != null)
                    {
                        OnTwoFingerMoveStart(first, second);
                    }
                }
                else if (OnTwoFingerMove != null)
                {
                    // Reports how far the fingers' midpoint moved since the previous frame.
                    OnTwoFingerMove(center.x - _twoFingerCenter.x, center.y - _twoFingerCenter.y);
                }
                _twoFingerCenter = center;
                _firstFinger = first;
                _secondFinger = second;
                return true;
            }
            if (_twoFingerMoving)
            {
                _twoFingerMoving = false;
                if (OnTwoFingerMoveEnd != null)
                {
                    OnTwoFingerMoveEnd(_firstFinger, _secondFinger);
                }
                // The frame the fingers lift is consumed too, so a remaining finger does not start
                // a single press on that frame.
                return true;
            }
            return false;
        }

        private void Fire(TouchHandle handle, Vector3 position)
        {
            // Resets the idle timer even when the handler is null.
            ResetTouchIdleState();
            _context.position = position;
            if (handle != null)
            {
                handle(_context);
            }
        }
    }
}
