/*
 * Groups a role's part renderers, at most one per type, under one GameObject and keeps the play
 * state they share. Each setter stores its value and pushes it to every renderer, and AddRenderer
 * replays the stored state onto a new renderer, so parts added late match the rest. The view, not
 * the renderers, owns the completion callback and fires it through frameIndex. Depths come from
 * the ActionCore calculator and are recomputed when a renderer is added and on direction changes
 * that the ActionCore checker accepts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// A role's picture made of renderers, one per type, under the view's own GameObject. The
    /// view's action, frame, sorting, alpha and colour reach every renderer; a direction change
    /// re-depths them through the ActionCore strategy.
    /// </summary>
    public class ActionView : IPooledObject
    {
        protected int _type;
        protected int _action;
        protected ActionDirection _direction;
        protected int _frameIndex;
        /// <summary>
        /// -1 means the same as for renderers: no frame to step and no callback from frameIndex.
        /// </summary>
        protected int _maxFrameIndex = -1;
        protected int[] _frames;
        protected int _sortingIndex;
        protected float _alpha = 1;
        protected string _sortingLayer = "Default";
        /// <summary>
        /// This is the view's own filter instance; renderers receive it, never the caller's.
        /// </summary>
        protected ColorFilter _colorFilter = new ColorFilter();
        /// <summary>
        /// Records whether a filter is applied; AddRenderer passes the filter on only when this is
        /// true.
        /// </summary>
        protected bool _hasColorFilter;
        protected Action _callback;
        protected GameObject _gameObject;
        protected Transform _transform;
        /// <summary>
        /// Holds one renderer per type, keyed by the renderer's own type.
        /// </summary>
        protected Dictionary<int, IActionRenderer> _rendererDict = new Dictionary<int, IActionRenderer>();
        protected Dictionary<int, List<int>> _renderSortingOrdersDict = new Dictionary<int, List<int>>();
        protected Dictionary<int, int> _render2ActionResID = new Dictionary<int, int>();

        public ActionView()
        {
            _gameObject = new GameObject("actionView");
            _transform = _gameObject.transform;
            // InitRenderers is virtual, so a subclass override runs here, before that subclass's
            // constructor body.
            InitRenderers();
        }

        public int type
        {
            get { return _type; }
        }

        public int action
        {
            get { return _action; }
            set { _action = value; }
        }

        public ActionDirection direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        /// <summary>
        /// Reaching the last frame (of a max above 0) runs the callback given to SetAction once.
        /// </summary>
        public int frameIndex
        {
            set
            {
                _frameIndex = value;
                foreach (IActionRenderer renderer in _rendererDict.Values)
                {
                    renderer.frameIndex = value;
                }
                // Example: with a max of 5, setting frame 5 runs the callback, while a max of 0 or
                // -1 never does. The callback is cleared before the call, so it fires once and a
                // new one set inside it stays.
                if (_callback != null && _maxFrameIndex > 0 && _frameIndex >= _maxFrameIndex)
                {
                    Action callback = _callback;
                    _callback = null;
                    callback();
                }
            }
        }

        public int maxFrameIndex
        {
            set
            {
                _maxFrameIndex = value;
                foreach (IActionRenderer renderer in _rendererDict.Values)
                {
                    renderer.maxFrameIndex = value;
                }
            }
        }

        public int[] frames
        {
            set
            {
                _frames = value;
                foreach (IActionRenderer renderer in _rendererDict.Values)
                {
                    renderer.frames = value;
                }
            }
        }

        public int sortingIndex
        {
            set
            {
                _sortingIndex = value;
                foreach (IActionRenderer renderer in _rendererDict.Values)
                {
                    renderer.sortingIndex = value;
                }
            }
        }

        public float alpha
        {
            set
            {
                _alpha = value;
                foreach (IActionRenderer renderer in _rendererDict.Values)
                {
                    renderer.alpha = value;
                }
            }
        }

        /// <summary>
        /// The values are copied into the view's own filter, so shared filters are never changed
        /// through it; null removes the tint and leaves the filter at identity.
        /// </summary>
        public ColorFilter colorFilter
        {
            get { return _colorFilter; }
            set
            {
                _hasColorFilter = value != null;
                if (value == null)
                {
                    _colorFilter.Reset();
                }
                else
                {
                    _colorFilter.SetValues(value);
                }
                foreach (IActionRenderer renderer in _rendererDict.Values)
                {
                    // Renderers get the view's copy, or null to drop their tint.
                    renderer.colorFilter = value == null ? null : _colorFilter;
                }
            }
        }

        public string sortingLayer
        {
            set
            {
                _sortingLayer = value;
                foreach (IActionRenderer renderer in _rendererDict.Values)
                {
                    renderer.sortingLayer = value;
                }
            }
        }

        public Transform transform
        {
            get { return _transform; }
        }

        public virtual void SetAction(int action, ActionDirection direction, Action callback = null)
        {
            ActionDirection oldDirection = _direction;
            _action = action;
            _direction = direction;
            // The renderers get no completion; the view runs its own through frameIndex.
            _callback = callback;
            foreach (IActionRenderer renderer in _rendererDict.Values)
            {
                renderer.SetAction(action, direction, null);
            }
            // Depths are recomputed only on a real direction change that the ActionCore checker,
            // if one is set, reports as needing it.
            if (oldDirection != direction && ActionCore.actionViewDepthChangeChecker != null && ActionCore.actionViewDepthChangeChecker(oldDirection, direction))
            {
                foreach (IActionRenderer renderer in _rendererDict.Values)
                {
                    RefreshDepth(renderer);
                }
            }
        }

        protected virtual void InitRenderers()
        {
        }

        public virtual void RefreshRenderers()
        {
        }

        /// <summary>
        /// Replaces the renderer of the same type, shows it under the view and gives it the
        /// view's current state.
        /// </summary>
        public virtual void AddRenderer(IActionRenderer renderer)
        {
            _rendererDict[renderer.type] = renderer;
            // Passing false keeps the renderer's local position and scale, so it sits relative to
            // the view.
            renderer.transform.SetParent(_transform, false);
            renderer.gameObject.SetActive(true);
            renderer.SetAction(_action, _direction, null);
            renderer.maxFrameIndex = _maxFrameIndex;
            renderer.frames = _frames;
            renderer.frameIndex = _frameIndex;
            renderer.sortingIndex = _sortingIndex;
            renderer.alpha = _alpha;
            // Without a view filter, the renderer's own filter is left as it is.
            if (_hasColorFilter)
            {
                renderer.colorFilter = _colorFilter;
            }
            // Depth is set last, from the view's current direction.
            RefreshDepth(renderer);
        }

        /// <summary>
        /// The renderer is hidden and kept, so it can be added again.
        /// </summary>
        public void RemoveRenderer(IActionRenderer renderer)
        {
            IActionRenderer current;
            // Only the entry that still holds this instance is dropped, so removing an old
            // renderer leaves its replacement in place.
            if (_rendererDict.TryGetValue(renderer.type, out current) && current == renderer)
            {
                _rendererDict.Remove(renderer.type);
            }
            renderer.gameObject.SetActive(false);
        }

        public IActionRenderer GetRenderer(int type)
        {
            IActionRenderer renderer;
            // Returns null when no renderer has that type.
            _rendererDict.TryGetValue(type, out renderer);
            return renderer;
        }

        /// <summary>
        /// These are empty hooks for subclasses that fill per-sprite sorting orders.
        /// </summary>
        public virtual void SetSortingOrders(int action, ActionDirection direction)
        {
        }

        public virtual void SetSortingOrders(int type, int actionResID, int action, ActionDirection direction)
        {
        }

        private void RefreshDepth(IActionRenderer renderer)
        {
            // With no calculator, or with direction NONE, the depth stays unchanged; renderers
            // with lockDepth ignore it anyway.
            if (ActionCore.actionRendererDepthCalculator != null && _direction != ActionDirection.NONE)
            {
                renderer.depth = ActionCore.actionRendererDepthCalculator(_direction, renderer.type);
            }
        }

        /// <summary>
        /// Clears the play state; the renderers stay added for the next use of the view.
        /// </summary>
        public virtual void Reset()
        {
            _action = 0;
            _direction = ActionDirection.NONE;
            // The callback is cleared before frameIndex is set, so the reset cannot fire it.
            _callback = null;
            _frames = null;
            _sortingIndex = 0;
            // maxFrameIndex, frameIndex, alpha and colorFilter go through their setters, so the
            // renderers are reset with them.
            maxFrameIndex = -1;
            frameIndex = 0;
            alpha = 1;
            colorFilter = null;
        }

        public void Dispose()
        {
            // Each renderer is disposed, which destroys its own GameObject, before the view's
            // object is destroyed.
            foreach (IActionRenderer renderer in _rendererDict.Values)
            {
                renderer.Dispose();
            }
            _rendererDict.Clear();
            GameObject.Destroy(_gameObject);
            _gameObject = null;
            _transform = null;
        }

        public virtual void OnPoolGet()
        {
        }

        public virtual void OnPoolReset()
        {
            // Renderers stay attached, so a pooled view comes back with its parts.
            Reset();
        }

        public virtual void OnPoolDispose()
        {
            Dispose();
        }
    }
}
