/*
 * Base for role action views, holding the role's data and the direction that was asked for.
 * SetAction plays mirrored directions by flipping the x scale and passing the copy direction on to
 * ActionView, while remembering the requested direction so subclasses are told when it changes. It
 * also tracks each renderer type's action resource ID and refreshes that renderer's per-sprite
 * sorting orders from RoleActionDepthManager whenever the ID changes.
 */
using Framework;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class BaseActionView : ActionView
    {

        protected RoleData _roleData;
        /// <summary>
        /// The direction as requested, before mirroring; the base class may hold the copy direction
        /// instead.
        /// </summary>
        protected ActionDirection _realDirection;
        public BaseActionView()
        {
        }

        public RoleData roleData
        {
            get { return _roleData; }
            set { _roleData = value; }
        }

        public override void SetAction(int action, ActionDirection direction, Action callback = null)
        {
            ActionDirection oldRealDirection = _realDirection;
            _realDirection = direction;

            // When the copy direction differs, the view is flipped to x scale -1 and the copy
            // direction's frames are used.
            ActionDirection copyDirection = ActionDirectionUtil.GetCopyDirection(direction);
            if (copyDirection == direction)
            {
                this.transform.localScale = new Vector3(1, 1, 1);
            }
            else
            {
                this.transform.localScale = new Vector3(-1, 1, 1);
                direction = copyDirection;
            }

            base.SetAction(action, direction, callback);

            // Compared against the requested direction, so switching between a direction and its
            // mirror still reports a change.
            if (oldRealDirection != _realDirection)
            {
                OnRealDirectionChanged(oldRealDirection, _realDirection);
            }
        }
       
        public virtual void ClearActionAssets()
        {
        }

        protected virtual void OnRealDirectionChanged(ActionDirection oldDirection, ActionDirection newDirection)
        {
        }

        protected virtual ActionRenderer AddActionRenderer(int type, string sortingLayer = null)
        {
            return AddActionRenderer<ActionRenderer>(type, sortingLayer);
        }

        /// <summary>
        /// Renderers come from the object pool, and a null layer falls back to the view's sorting
        /// layer.
        /// </summary>
        protected virtual ActionRenderer AddActionRenderer<T>(int type, string sortingLayer = null) where T : ActionRenderer
        {
            if (sortingLayer == null)
            {
                sortingLayer = _sortingLayer;
            }
            ActionRenderer render = App.objectPoolManager.GetObject<T>();
            render.sortingLayer = sortingLayer;
            render.type = type;
            AddRenderer(render);
            return render;
        }

        public override void AddRenderer(IActionRenderer renderer)
        {
            base.AddRenderer(renderer);
            // A newly added renderer starts with resource ID 0, so the next real ID differs from
            // it and triggers sorting.
            SetActionRenderResID(renderer.type, 0);
        }

        public virtual void SetActionRenderResID(int type, int actionResID)
        {
            if (!_renderSortingOrdersDict.ContainsKey(type))
            {
                _renderSortingOrdersDict[type] = new List<int>();
            }

            int oldActionResID = 0;

            // If the type was unknown, the old ID counts as 0. Setting 0 then changes nothing,
            // while any change, such as 0 to a positive ID, recomputes that type's sorting orders.
            if (!_render2ActionResID.TryGetValue(type, out oldActionResID))
            {
                _render2ActionResID.Add(type, actionResID);
            }
            _render2ActionResID[type] = actionResID;

            if (oldActionResID != actionResID)
            {
                SetSortingOrders(type, actionResID, action, direction);
            }
        }

        public override void SetSortingOrders(int action, ActionDirection direction)
        {
            foreach (int type in _render2ActionResID.Keys)
            {
                int actionResID = _render2ActionResID[type];
                // Types with no resource ID yet (0 or less) keep their current orders.
                if (actionResID <= 0)
                {
                    continue;
                }

                List<int> sortingOrders = RoleActionDepthManager.inst.GetSpriteDepths(actionResID, action, direction);
                // A null or empty depth list leaves the previous orders in place.
                if (sortingOrders != null && sortingOrders.Count > 0)
                {
                    _renderSortingOrdersDict[type].Clear();
                    _renderSortingOrdersDict[type].AddRange(sortingOrders);

                    IActionRenderer render = GetRenderer(type);
                    if (render != null)
                    {
                        render.spriteSortingOrders = _renderSortingOrdersDict[type].ToArray();
                    }
                }
            }
        }

        public override void SetSortingOrders(int type, int actionResID, int action, ActionDirection direction)
        {
            List<int> oldSortingOrders = null;
            if (!_renderSortingOrdersDict.TryGetValue(type, out oldSortingOrders))
            {
                // Types never registered through SetActionRenderResID are ignored.
                return;
            }

            if (actionResID <= 0)
            {
                return;
            }
            List<int> sortingOrders = RoleActionDepthManager.inst.GetSpriteDepths(actionResID, action, direction);
            if (sortingOrders != null && sortingOrders.Count > 0)
            {
                _renderSortingOrdersDict[type].Clear();
                _renderSortingOrdersDict[type].AddRange(sortingOrders);

                IActionRenderer render = GetRenderer(type);
                if (render != null)
                {
                    render.spriteSortingOrders = _renderSortingOrdersDict[type].ToArray();
                }
            }
        }

        protected virtual void RemoveActionRenderer(ActionRenderer render)
        {
            RemoveRenderer(render);
        }

        public override void Reset()
        {
            base.Reset();

            _roleData = null;
        }

    }
}
