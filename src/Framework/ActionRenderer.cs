/*
 * Draws one part of a role. The frame index, an optional frame-to-sprite table and the loaded
 * ActionAsset together pick the sprite, and sortingIndex plus a per-sprite order or the depth
 * gives the sorting order. Art arrives through LoadAction, which may show a default asset until
 * the real one loads, and SetActionAsset keeps one use on whichever asset is shown. Each setter
 * refreshes the sprite or the sorting at once, and Reset returns everything to the state a pooled
 * renderer starts from.
 */
using System;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Draws one action of one part: a SpriteRenderer on its own GameObject shows the sprite of
    /// the current frame from the loaded ActionAsset. Without an asset it keeps its state and
    /// shows nothing. The sorting order is sortingIndex plus the current sprite's order (or the
    /// part depth when the sprite has none).
    /// </summary>
    public class ActionRenderer : IActionRenderer, IPooledObject
    {
        protected GameObject _gameObject;
        protected Transform _transform;
        protected SpriteRenderer _renderer;
        protected Material _material;
        protected ActionAsset _actionAsset;
        protected Sprite _sprite;
        protected int _type;
        protected int _frameIndex;
        /// <summary>
        /// -1 means there are no frames to step, so NextFrame goes straight to looping or
        /// completion.
        /// </summary>
        protected int _maxFrameIndex = -1;
        protected int[] _frames;
        protected bool _loop;
        protected bool _visible = true;
        protected int _sortingIndex;
        protected int _depth;
        protected int[] _spriteSortingOrders;
        protected bool _lockDepth;
        protected bool _lockSorting;
        protected Action _onComplete;
        protected string _url;
        protected string _defaultUrl;
        protected Action _onLoaded;

        public ActionRenderer()
        {
            _gameObject = new GameObject("actionRenderer");
            _transform = _gameObject.transform;
            _renderer = _gameObject.AddComponent<SpriteRenderer>();
            // Each renderer makes its own Material, so colour filter and blend changes here touch
            // no other renderer.
            CreateMaterial();
            ApplyShader();
        }

        protected virtual void CreateMaterial()
        {
            _material = new Material(ShaderHelper.GetShader(ShaderHelper.textureExtShader));
            _renderer.sharedMaterial = _material;
        }

        protected virtual void ApplyShader()
        {
            _material.shader = ShaderHelper.GetShader(ShaderHelper.textureExtShader);
        }

        /// <summary>
        /// Subclasses can draw from other art; RefreshSprite calls this only while an asset is set.
        /// </summary>
        protected virtual Sprite GetSprite(int index)
        {
            return _actionAsset.actionData.GetSprite(index);
        }

        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        public GameObject gameObject
        {
            get { return _gameObject; }
        }

        public Transform transform
        {
            get { return _transform; }
        }

        public Material material
        {
            get { return _material; }
        }

        public Renderer renderer
        {
            get { return _renderer; }
        }

        public ActionAsset actionAsset
        {
            get { return _actionAsset; }
        }

        public Sprite sprite
        {
            get { return _sprite; }
        }

        public bool isLoadingEnd { get; set; }

        public bool visible
        {
            // False clears the shown sprite but keeps the frame state, so setting true again
            // restores it.
            set
            {
                _visible = value;
                RefreshSprite();
            }
        }

        public bool loop
        {
            set { _loop = value; }
        }

        public bool lockDepth
        {
            set { _lockDepth = value; }
        }

        public virtual int frameIndex
        {
            get { return _frameIndex; }
            set
            {
                _frameIndex = value;
                RefreshSprite();
            }
        }

        public int maxFrameIndex
        {
            set
            {
                _maxFrameIndex = value;
                RefreshSprite();
            }
        }

        /// <summary>
        /// The table's special frames: when given, entry i names the art sprite of frame i.
        /// </summary>
        public int[] frames
        {
            set
            {
                _frames = value;
                RefreshSprite();
            }
        }

        public float alpha
        {
            set
            {
                // Alpha goes through a property block that is read back from the renderer first,
                // so other values already in the block survive and the Material's own values stay
                // untouched.
                MaterialPropertyBlock mpb = new MaterialPropertyBlock();
                _renderer.GetPropertyBlock(mpb);
                mpb.SetFloat("_Alpha", value);
                _renderer.SetPropertyBlock(mpb);
            }
        }

        public ColorFilter colorFilter
        {
            set { ShaderHelper.ApplyColorFilter(_material, value); }
        }

        public string sortingLayer
        {
            get { return _renderer.sortingLayerName; }
            set { _renderer.sortingLayerName = value; }
        }

        public int sortingOrder
        {
            // This is written straight to the renderer, and the next RefreshSortingOrder
            // overwrites it.
            set { _renderer.sortingOrder = value; }
        }

        public int sortingIndex
        {
            get { return _sortingIndex; }
            set
            {
                // While sorting is locked, both the index and the shown order stay as they are.
                if (!_lockSorting)
                {
                    _sortingIndex = value;
                    RefreshSortingOrder();
                }
            }
        }

        public int depth
        {
            get { return _depth; }
            set
            {
                // With lockDepth set, depths from the view's calculator are dropped.
                if (!_lockDepth)
                {
                    _depth = value;
                    RefreshSortingOrder();
                }
            }
        }

        public int[] spriteSortingOrders
        {
            set
            {
                _spriteSortingOrders = value;
                RefreshSortingOrder();
            }
        }

        public void SetAction(int action, ActionDirection direction, Action onComplete)
        {
            // Only the completion is kept here; NextFrame runs it.
            _onComplete = onComplete;
        }

        /// <summary>
        /// Steps one frame; past the last frame a loop starts over, otherwise the completion
        /// given to SetAction runs once and the last frame stays.
        /// </summary>
        public void NextFrame()
        {
            // Example: with a max of 3 the frames go 0, 1, 2, 3, then back to 0 when looping.
            if (_frameIndex < _maxFrameIndex)
            {
                frameIndex = _frameIndex + 1;
            }
            else if (_loop)
            {
                frameIndex = 0;
            }
            else if (_onComplete != null)
            {
                // It is cleared before the call, so it runs once and a completion set during the
                // call is kept.
                Action onComplete = _onComplete;
                _onComplete = null;
                onComplete();
            }
        }

        /// <summary>
        /// Loads the action bundle at url; while it loads, the asset at defaultUrl (if any) is
        /// shown. onLoaded runs when url has loaded, after isLoadingEnd turns true.
        /// </summary>
        public void LoadAction(string url, string defaultUrl, LoadPriority priority, Action onLoaded)
        {
            // Old callbacks are removed first, so an earlier request that finishes late cannot
            // swap in stale art.
            if (_url != null)
            {
                App.resourceManager.RemoveLoadCallback(_url, OnActionLoaded, null, null);
            }
            if (_defaultUrl != null)
            {
                App.resourceManager.RemoveLoadCallback(_defaultUrl, OnDefaultLoaded, null, null);
            }
            _url = url;
            _defaultUrl = defaultUrl;
            _onLoaded = onLoaded;
            isLoadingEnd = false;
            // A null url only cancels; Reset uses this to drop pending loads.
            if (url == null)
            {
                return;
            }
            if (defaultUrl != null)
            {
                // The default is requested before the real url so that it can fill in while the
                // real one loads.
                App.resourceManager.Load(defaultUrl, LoadType.ACTION, priority, OnDefaultLoaded, true, true, false);
            }
            App.resourceManager.Load(url, LoadType.ACTION, priority, OnActionLoaded, true, true, false);
        }

        private void OnDefaultLoaded(LoadItem item)
        {
            // A late default is ignored once the real asset has arrived or the default url has
            // changed.
            if (!isLoadingEnd && item.url == _defaultUrl)
            {
                SetActionAsset(item.asset as ActionAsset);
            }
        }

        private void OnActionLoaded(LoadItem item)
        {
            // A callback for a url that is no longer wanted is ignored.
            if (item.url != _url)
            {
                return;
            }
            SetActionAsset(item.asset as ActionAsset);
            isLoadingEnd = true;
            // It is taken and cleared before the call, so it runs once even if the callback starts
            // another load.
            Action onLoaded = _onLoaded;
            _onLoaded = null;
            if (onLoaded != null)
            {
                onLoaded();
            }
        }

        /// <summary>
        /// The shown asset holds one use, so it is not cleared while shown; null shows nothing.
        /// </summary>
        public void SetActionAsset(ActionAsset actionAsset)
        {
            // Returning on the same asset keeps its use count from rising twice.
            if (_actionAsset == actionAsset)
            {
                return;
            }
            if (_actionAsset != null)
            {
                // The old asset's use is given back before the new asset takes one.
                _actionAsset.Unuse(1);
            }
            _actionAsset = actionAsset;
            if (_actionAsset != null)
            {
                _actionAsset.Use(1);
            }
            RefreshSprite();
        }

        public void SetShader()
        {
            ApplyShader();
        }

        public void ApplyShaderBlend(ShaderBlendMode blendMode)
        {
            ShaderHelper.ApplyBlend(_material, blendMode);
        }

        private int spriteIndex
        {
            // Sprite position of the current frame. Example: with frames {0,0,1,2}, frame 5 clamps
            // to entry 3, which is sprite 2. Without frames the frame index is used as is, and
            // ActionData clamps it to its sprite count.
            get
            {
                int index = _frameIndex;
                if (_frames != null && _frames.Length > 0)
                {
                    index = _frames[System.Math.Min(System.Math.Max(index, 0), _frames.Length - 1)];
                }
                return index;
            }
        }

        protected void RefreshSprite()
        {
            _sprite = _visible && _actionAsset != null ? GetSprite(spriteIndex) : null;
            _renderer.sprite = _sprite;
            // Sorting depends on the sprite only when per-sprite orders exist; otherwise the
            // depth-based order is already correct.
            if (_spriteSortingOrders != null)
            {
                RefreshSortingOrder();
            }
        }

        protected void RefreshSortingOrder()
        {
            int index = spriteIndex;
            // Example: sortingIndex 300 with orders {5,7} at sprite 1 gives 307. A sprite past the
            // table, or no table at all, uses the depth instead, so depth 12 gives 312.
            int order = _spriteSortingOrders != null && index >= 0 && index < _spriteSortingOrders.Length ? _spriteSortingOrders[index] : _depth;
            _renderer.sortingOrder = _sortingIndex + order;
        }

        public virtual void Reset()
        {
            // This cancels pending loads and forgets onLoaded before the shown asset's use is
            // released.
            LoadAction(null, null, LoadPriority.LV_2, null);
            SetActionAsset(null);
            _onComplete = null;
            _frameIndex = 0;
            _maxFrameIndex = -1;
            _frames = null;
            _loop = false;
            _visible = true;
            // Alpha, filter and sorting orders go through their setters, so the renderer and
            // material are reset too; setting spriteSortingOrders to null also rewrites the
            // sorting order to 0.
            alpha = 1;
            colorFilter = null;
            _lockDepth = false;
            _lockSorting = false;
            _depth = 0;
            _sortingIndex = 0;
            spriteSortingOrders = null;
            ApplyShader();
            ApplyShaderBlend(ShaderBlendMode.Normal);
            _transform.localPosition = Vector3.zero;
            _transform.localScale = new Vector3(1, 1, 1);
        }

        public void Dispose()
        {
            // Reset runs first so the asset use and the load callbacks are released before the
            // object is destroyed.
            Reset();
            GameObject.Destroy(_gameObject);
        }

        public virtual void OnPoolGet()
        {
            _gameObject.SetActive(true);
        }

        public virtual void OnPoolReset()
        {
            Reset();
            // The renderer is detached and hidden so a pooled one stays out of any view until it
            // is taken again.
            _transform.SetParent(null, false);
            _gameObject.SetActive(false);
        }

        public virtual void OnPoolDispose()
        {
            Dispose();
        }
    }
}
