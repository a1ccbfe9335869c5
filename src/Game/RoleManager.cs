/*
 * Tracks every live Role in a list and several lookup indexes: by id, by sprite type, and by map
 * tile key for every role except the controlled one. AddRole and RemoveRole keep these in step and
 * fire the role's onShowed and onRemoved callbacks, and ChangeRolePosition moves a role between
 * tile buckets. Update ticks every role in insertion order. The multi-type and position-and-type
 * queries fill one shared list, so each result is overwritten by the next such call and must be
 * copied if kept.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Framework;

namespace Game
{
	public class RoleManager
	{
		private static RoleManager _inst;

		/// <summary>
		/// Holds insertion order, which sets the update order; it is also the full set returned
		/// when no type filter is given.
		/// </summary>
		private List<Role> _roleList;
		private Dictionary<int, Role> _roleDict;
		private Dictionary<int, List<Role>> _roleTypeDict;
		/// <summary>
		/// Maps a tile key to the roles on that tile; lists are created on demand with room for 4
		/// and stay in place when emptied.
		/// </summary>
		private Dictionary<int, List<Role>> _rolePositionDict;
		/// <summary>
		/// Scratch list returned by the multi-type queries and cleared at the start of each one.
		/// </summary>
		private List<Role> _globalRoleList;

		private Role _controlRole;

		public RoleManager()
		{
			_roleList = new List<Role>();
			_roleDict = new Dictionary<int, Role>();
			_roleTypeDict = new Dictionary<int, List<Role>>();
			_rolePositionDict = new Dictionary<int, List<Role>>();
			_globalRoleList = new List<Role>();
		}

		public static RoleManager inst
		{
			get
			{
				if(_inst == null)
				{
					_inst = new RoleManager();
				}
				return _inst;
			}
		}

		public List<Role> roleList { get{ return _roleList; } }
		public Dictionary<int, Role> roleDict { get{ return _roleDict; } }
		public Dictionary<int, List<Role>> roleTypeDict { get{ return _roleTypeDict; } }
		public Dictionary<int, List<Role>> rolePositionDict { get{ return _rolePositionDict; } }

		public Role controlRole { get{ return _controlRole; } }

		public void Update(float deltaTime)
		{
			foreach(Role role in _roleList)
			{
				role.Update(deltaTime);
			}
		}

		/// <summary>
		/// Duplicate ids are ignored, so the first role registered with an id is kept.
		/// </summary>
		public void AddRole(Role role)
		{
			RoleData roleData = role.roleData;
			if(_roleDict.ContainsKey(roleData.id))
				return;

			_roleDict[roleData.id] = role;
			_roleList.Add(role);

			List<Role> roles = GetRolesByType(roleData.type);
			if(roles == null)
			{
				roles = new List<Role>();
				_roleTypeDict[(int)roleData.type] = roles;
			}
			roles.Add(role);

			// Mirrors the checks in RemoveRole and ChangeRolePosition, which keeps the control
			// role out of every tile bucket.
			if(!role.isControlRole)
			{
				// Indexed by realPosition, the tile RemoveRole and ChangeRolePosition use.
				int posKey = roleData.realPosition.posKey;
				roles = GetRolesByPos(posKey);
				if(roles == null)
				{
					roles = new List<Role>(4);
					_rolePositionDict[posKey] = roles;
				}
				roles.Add(role);
			}

			role.onShowed(role);
		}

		public void RemoveRole(Role role)
		{
			RoleData roleData = role.roleData;
			if(!_roleDict.ContainsKey(roleData.id))
				return;

			_roleDict.Remove(roleData.id);
			_roleList.Remove(role);

			List<Role> roles = GetRolesByType(roleData.type);
			if(roles != null)
			{
				roles.Remove(role);
			}

			if(!role.isControlRole)
			{
				roles = GetRolesByPos(roleData.realPosition.posKey);
				if(roles != null)
				{
					roles.Remove(role);
				}
			}

			// Because the control role is cleared before onRemoved, callbacks no longer see this
			// role as controlled.
			if(_controlRole == role)
			{
				SetControlRole(null);
			}
			role.onRemoved(role);
			// The role is released last, after the callback has used it.
			App.objectPoolManager.ReleaseObject(role);
		}

		/// <summary>
		/// Every role gets onRemoved and goes back to the pool before the indexes and the control
		/// reference are cleared.
		/// </summary>
		public void RemoveAllRoles()
		{
			foreach(Role role in _roleList)
			{
				role.onRemoved(role);
				App.objectPoolManager.ReleaseObject(role);
			}
			SetControlRole(null);
			_roleList.Clear();
			_roleDict.Clear();
			_roleTypeDict.Clear();
			_rolePositionDict.Clear();
		}

		public void SetControlRole(Role role)
		{
			_controlRole = role;
		}

		public Role GetRoleByID(int id)
		{
			Role role;
			if(_roleDict.TryGetValue(id, out role))
			{
				return role;
			}
			return null;
		}

		public List<Role> GetRolesByType(EnumSpriteType type)
		{
			List<Role> roles;
			if(_roleTypeDict.TryGetValue((int)type, out roles))
			{
				return roles;
			}
			return null;
		}

		/// <summary>
		/// With null or no types, returns every role. Otherwise it joins the type buckets in
		/// argument order, so a type passed twice appears twice.
		/// </summary>
		public List<Role> GetRolesByType(params EnumSpriteType[] types)
		{
			_globalRoleList.Clear();
			if(types == null || types.Length == 0)
			{
				_globalRoleList.AddRange(_roleList);
				return _globalRoleList;
			}

			List<Role> roles;
			foreach(EnumSpriteType type in types)
			{
				roles = GetRolesByType(type);
				if(roles != null)
				{
					_globalRoleList.AddRange(roles);
				}
			}
			return _globalRoleList;
		}

		public List<Role> GetRolesByPos(MapPos pos)
		{
			List<Role> roles;
			if(_rolePositionDict.TryGetValue(pos.posKey, out roles))
			{
				return roles;
			}
			return null;
		}

		public List<Role> GetRolesByPos(int posKey)
		{
			List<Role> roles;
			if(_rolePositionDict.TryGetValue(posKey, out roles))
			{
				return roles;
			}
			return null;
		}

		/// <summary>
		/// An empty types array returns every role on the tile; otherwise it keeps the roles whose
		/// type is listed, in tile order.
		/// </summary>
		public List<Role> GetRolesByPosAndType(MapPos pos, params EnumSpriteType[] types)
		{
			_globalRoleList.Clear();
			List<Role> roles = GetRolesByPos(pos);
			if(roles == null) return _globalRoleList;

			if(types.Length == 0)
			{
				_globalRoleList.AddRange(roles);
				return _globalRoleList;
			}

			foreach(Role role in roles)
			{
				if(types.Contains(role.roleData.type))
				{
					_globalRoleList.Add(role);
				}
			}
			return _globalRoleList;
		}

		/// <summary>
		/// Returns the first role on the tile with that type, or null.
		/// </summary>
		public Role GetRoleByPosAndType(MapPos pos, EnumSpriteType type)
		{
			List<Role> roles = GetRolesByPos(pos);
			if(roles == null) return null;

			foreach(Role role in roles)
			{
				if(type == role.roleData.type)
				{
					return role;
				}
			}
			return null;
		}

		/// <summary>
		/// The caller supplies the old position. If the role is not in that bucket, Remove does
		/// nothing, but the role is still added to the new one.
		/// </summary>
		public void ChangeRolePosition(Role role, MapPos oldPos, MapPos newPos)
		{
			if(role.isControlRole) return;

			int oldPosKey = oldPos.posKey;
			List<Role> roles = GetRolesByPos(oldPosKey);
			if(roles != null)
			{
				roles.Remove(role);
			}

			int newPosKey = newPos.posKey;
			roles = GetRolesByPos(newPosKey);
			if(roles == null)
			{
				roles = new List<Role>(4);
				_rolePositionDict[newPosKey] = roles;
			}
			roles.Add(role);
		}
	}
}
