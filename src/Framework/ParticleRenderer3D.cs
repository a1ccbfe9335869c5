/*
 * A 3D effect renderer that owns one GameObject, created in the constructor. The current effect
 * instance is a child of that GameObject. Visibility, sorting layer, sorting index and depth are
 * stored in fields and reapplied to each new instance, so they may be set before or after
 * actionData. Reset returns the renderer to its defaults so it can be reused. Dispose destroys
 * both the effect instance and the owning GameObject.
 */
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Shows a 3D effect: an instance of the effect prefab under its own GameObject, whose
    /// renderers take the sorting layer and the order sortingIndex + depth. Nothing draws here, so
    /// looping, playing and the effect time keep no state.
    /// </summary>
    public class ParticleRenderer3D
    {
        public bool _bPlayOnAwake = true;

        private GameObject _gameObject;
        private Transform _transform;
        private ActionData3D _actionData;
        private GameObject _effect;
        private bool _visible = true;
        private string _sortingLayer = "Default";
        private int _sortingIndex;
        private int _depth;

        public ParticleRenderer3D()
        {
            _gameObject = new GameObject("particleRenderer3D");
            _transform = _gameObject.transform;
        }

        public Transform transform
        {
            get { return _transform; }
        }

        public bool visible
        {
            set
            {
                // The value is kept even when no effect exists, so an effect created later starts
                // with it.
                _visible = value;
                if (_effect != null)
                {
                    _effect.SetActive(value);
                }
            }
        }

        public bool loop
        {
            set { }
        }

        /// <summary>
        /// Blocks changes to sortingIndex only. Sorting layer and depth still update while it is
        /// set.
        /// </summary>
        public bool lockSorting { get; set; }

        public string sortingLayer
        {
            set
            {
                _sortingLayer = value;
                RefreshSorting();
            }
        }

        public int sortingIndex
        {
            get { return _sortingIndex; }
            set
            {
                if (!lockSorting)
                {
                    _sortingIndex = value;
                    RefreshSorting();
                }
            }
        }

        public int depth
        {
            get { return _depth; }
            set
            {
                _depth = value;
                RefreshSorting();
            }
        }

        /// <summary>
        /// Instantiates the effect.
        /// </summary>
        public ActionData3D actionData
        {
            set
            {
                // Assigning the current data again returns early, so the effect is not destroyed
                // and created again.
                if (_actionData == value)
                {
                    return;
                }
                // Destroys the previous instance before the new one is created. Assigning null
                // only clears the effect.
                ResetActionData();
                _actionData = value;
                if (_actionData != null)
                {
                    _effect = Object.Instantiate(_actionData.prefab) as GameObject;
                    // The false argument keeps the prefab's local placement under this renderer's
                    // transform.
                    _effect.transform.SetParent(_transform, false);
                    _effect.SetActive(_visible);
                    RefreshSorting();
                }
            }
        }

        public void Play()
        {
        }

        public void Update(float deltaTime, float elapsed)
        {
        }

        private void RefreshSorting()
        {
            if (_effect == null)
            {
                return;
            }
            foreach (Renderer renderer in _effect.GetComponentsInChildren<Renderer>())
            {
                renderer.sortingLayerName = _sortingLayer;
                // Example: sortingIndex 10 and depth 3 give every child renderer sortingOrder 13.
                renderer.sortingOrder = _sortingIndex + _depth;
            }
        }

        public void ResetActionData()
        {
            if (_effect != null)
            {
                Object.Destroy(_effect);
            }
            _effect = null;
            _actionData = null;
        }

        public void Reset()
        {
            // No sorting refresh is needed here because the effect has just been removed.
            ResetActionData();
            _bPlayOnAwake = true;
            _visible = true;
            lockSorting = false;
            _sortingIndex = 0;
            _depth = 0;
            _transform.localRotation = Quaternion.identity;
        }

        public void Dispose()
        {
            ResetActionData();
            Object.Destroy(_gameObject);
            _gameObject = null;
        }
    }
}
