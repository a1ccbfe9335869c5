/*
 * Keeps one shared registry of decoration objects parented under a container transform, and shows
 * only those near the controlled role. AddObject and RemoveObject maintain the full list.
 * RefreshObjectVisible moves entries in and out of a visible subset by comparing each axis's
 * distance to the controlled role with that object's viewport extents. Update ticks only the
 * visible subset, so RefreshViewport must be called for objects to start or stop updating as the
 * controlled role moves. SetSyncDecoration registers a unit's walk animation length with
 * FrameSyncManager under the unit id.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;

namespace Game
{
	public class DecoManager
	{
		private static DecoManager _inst;

		private Transform _transform;

		/// <summary>
		/// Every registered decoration, visible or not; AddObject checks Contains first, so no
		/// object appears twice.
		/// </summary>
		private List<LocalDecoRoleObject> _objects;

		/// <summary>
		/// The subset of _objects that passed the last viewport check; only these receive Update.
		/// </summary>
		private List<LocalDecoRoleObject> _visibleObjects;

		public DecoManager()
		{
			_objects = new List<LocalDecoRoleObject>();
			_visibleObjects = new List<LocalDecoRoleObject>();
		}

		public static DecoManager inst
		{
			get
			{
				if(_inst == null)
				{
					_inst = new DecoManager();
				}
				return _inst;
			}
		}

		/// <summary>
		/// Call this before AddObject, since added objects are parented to this transform while
		/// keeping their local transform values.
		/// </summary>
		public void InitContainer(Transform transform)
		{
			_transform = transform;
		}

		/// <summary>
		/// Looks up the unit's config, then its Clothes resource, then that resource's walk action,
		/// returning quietly if any is missing. It then sets the sync entry keyed by unitID to the
		/// walk MaxFrame and resets its current frame to 0.
		/// </summary>
		public void SetSyncDecoration(int unitID)
		{
			UnitCFG unitCfg = App.tableManager.GetTxtDataTable<UnitCFG>("UnitCFG", unitID);
			if(unitCfg == null) return;

			RoleResCFG roleCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", unitCfg.Clothes);
			if(roleCfg == null) return;

			ActionResCFG actionCfg = roleCfg.GetAction((int)ActionState.Walk);
			if(actionCfg == null) return;

			FrameSyncManager.inst.SetFrameSyncObject(unitID, actionCfg.MaxFrame, 0);
		}

		public void Update(float deltaTime)
		{
			foreach(var obj in _visibleObjects)
			{
				obj.Update(deltaTime);
			}
		}

		public void AddObject(LocalDecoRoleObject decoObject)
		{
			if(!_objects.Contains(decoObject))
			{
				_objects.Add(decoObject);
				decoObject.transform.SetParent(_transform, false);
				RefreshObjectVisible(decoObject);
			}
		}

		public void RemoveObject(LocalDecoRoleObject decoObject)
		{
			if(_objects.Contains(decoObject))
			{
				_objects.Remove(decoObject);
				decoObject.transform.SetParent(null, false);
				_visibleObjects.Remove(decoObject);
				App.objectPoolManager.ReleaseObject(decoObject);
			}
		}

		/// <summary>
		/// Walks backwards because RemoveObject deletes from _objects during the loop; an object
		/// matches when its map unit's config Name equals the given unit's Name.
		/// </summary>
		public void RemoveObjectByMapUnit(MapUnit mapUnit)
		{
			for(int i = _objects.Count - 1; i >= 0; --i)
			{
				if(_objects[i].localDecoRoleData.mapUnit.unitCfg.Name == mapUnit.unitCfg.Name)
				{
					RemoveObject(_objects[i]);
				}
			}
		}

		public void RemoveAllObjects()
		{
			foreach(var obj in _objects)
			{
				App.objectPoolManager.ReleaseObject(obj);
			} 
			_objects.Clear();
			_visibleObjects.Clear();
		}

		public void RefreshViewport()
		{
			if(GameModules.role.controlRole == null) return;
			for(int i = _objects.Count - 1; i >= 0; --i)
			{
				RefreshObjectVisible(_objects[i]);
			}
		}

		private void RefreshObjectVisible(LocalDecoRoleObject decoObject)
		{
			if(CheckObjectIsInViewport(decoObject))
			{
				if(!_visibleObjects.Contains(decoObject))
				{
					_visibleObjects.Add(decoObject);
					decoObject.OnShow();
				}
			}
			else
			{
				_visibleObjects.Remove(decoObject);
				decoObject.OnRemove();
			}
		}

		/// <summary>
		/// An object is visible only when both the x and y distances are strictly below its
		/// viewPortX and viewPortY. With the controlled role at (10, 5), an object at (14, 2) and
		/// extents 5 and 4, distX is 4 and distY is 3, so it is visible; with viewPortX 4 it would
		/// not be.
		/// </summary>
		private bool CheckObjectIsInViewport(LocalDecoRoleObject decoObject)
		{
			RoleObject controlRoleObject = GameModules.role.controlRole.roleObject;
			if(controlRoleObject == null)
				return false;

			float distX = controlRoleObject.position.x - decoObject.position.x;
			if(distX < 0) distX = - distX;
			if(distX >= decoObject.localDecoRoleData.viewPortX)
				return false;

			float distY = controlRoleObject.position.y - decoObject.position.y;
			if(distY < 0) distY = - distY;
			if(distY >= decoObject.localDecoRoleData.viewPortY)
				return false;

			return true;
		}
	}
}
