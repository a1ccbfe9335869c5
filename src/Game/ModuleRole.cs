/*
 * Acts as the game's role module: it finds the role and damage containers in the scene, owns one
 * RoleController, and sits between callers and the role-related managers. Init must run first,
 * because it creates the controller and the scratch list that most other members read. While the
 * module is shown, OnUpdate runs each frame and ticks every manager and then the controller. Most
 * public members pass input, auto-play and targeting requests to the controller or pass role
 * queries to RoleManager, and the Role* methods wrap a pooled action command around a role.
 * _globalRoles is shared by GetAutoFightTargets and GetNearestTargets, so each call overwrites
 * what the last one left.
 */
using System;
using System.Collections.Generic;
using Framework;
using UnityEngine;
using System.Linq;

namespace Game
{
	public class ModuleRole : AbstractModule
	{
		/// <summary>
		/// Both containers are looked up by name in Init and are null until then.
		/// </summary>
		private GameObject _roleContainer;
		private GameObject _damageContainer;

		private Transform _roleContainerTransform;
		private Transform _damageContainerTransform;

		/// <summary>
		/// Set only through SetControlRole; cleared by Reset, ResetGame and by RemoveRole when that
		/// role is removed.
		/// </summary>
		private Role _controlRole;
		private RoleController _controller;

		/// <summary>
		/// Reused scratch list. GetNearestTargets returns this very instance, so a caller that
		/// keeps the result sees it change on the next call to that method or to
		/// GetAutoFightTargets.
		/// </summary>
		private List<Role> _globalRoles;

		public ModuleRole(string moduleName) : base(moduleName)
		{

		}

		public GameObject roleContainer
		{
			get { return _roleContainer; }
		}

		public GameObject damageContainer
		{
			get { return _damageContainer; }
		}

		public Transform roleContainerTransform
		{
			get { return _roleContainerTransform; }
		}

		public Transform damageContainerTransform
		{
			get { return _damageContainerTransform; }
		}

		public Role controlRole
		{
			get { return _controlRole; }
		}

		public RoleController controller
		{
			get { return _controller; }
		}

		/// <summary>
		/// The controller is created before the containers are looked up and is enabled at the end,
		/// so it is live once Init returns. Both containers must exist in the scene as active
		/// objects with these names: GameObject.Find returns null otherwise, and the .transform
		/// access then throws.
		/// </summary>
		protected override void Init()
		{
			RoleSetting.Init();

			_controller = new RoleController();

			_roleContainer = GameObject.Find("roleContainer");
			_roleContainerTransform = _roleContainer.transform;

			_damageContainer = GameObject.Find("damageContainer");
			_damageContainerTransform = _damageContainer.transform;

			// DecoManager is given the role container's transform rather than its own container.
			DecoManager.inst.InitContainer(_roleContainerTransform);

			_globalRoles = new List<Role>();

			EnableController();
		}

		protected override void Show()
		{
			base.Show();

			// Per-frame updates run only while the module is shown.
			App.timerManager.RegisterFrameLoop(1, OnUpdate);
		}

		protected override void Remove()
		{
			base.Remove();

			// A method group converted again gives an equal delegate, so this removes the one
			// registered in Show.
			App.timerManager.Unregister(OnUpdate);
		}

		/// <summary>
		/// _controlRole is cleared before anything is removed, so the getter never returns a role
		/// that is being torn down. This differs from Reset in the controller call and in removing
		/// roles before missiles.
		/// </summary>
		public void ResetGame()
		{
			_controlRole = null;

			_controller.ResetGame();

			RoleManager.inst.RemoveAllRoles();
			DecoManager.inst.RemoveAllObjects();
			MissileManager.inst.RemoveAllMissile();
			EffectManager.inst.RemoveAllEffects();
			Effect3DManager.inst.RemoveAllEffects();
		}

		/// <summary>
		/// Same teardown as ResetGame, but it calls the controller's Reset and removes missiles
		/// before roles.
		/// </summary>
		public void Reset()
		{
			_controlRole = null;

			_controller.Reset();

			MissileManager.inst.RemoveAllMissile();
			RoleManager.inst.RemoveAllRoles();
			DecoManager.inst.RemoveAllObjects();
			EffectManager.inst.RemoveAllEffects();
			Effect3DManager.inst.RemoveAllEffects();
		}

		public void EnableController()
		{
			_controller.Enable();
		}

		public void DisableController()
		{
			_controller.Disable();
		}

		/// <summary>
		/// Every manager gets the same frame delta, and the controller updates last, so it sees
		/// roles, missiles and effects already advanced this frame.
		/// </summary>
		private void OnUpdate()
		{
			RoleManager.inst.Update(Time.deltaTime);
			MissileManager.inst.Update(Time.deltaTime);
			EffectManager.inst.Update(Time.deltaTime);
			Effect3DManager.inst.Update(Time.deltaTime);
			DecoManager.inst.Update(Time.deltaTime);
			FrameSyncManager.inst.Update(Time.deltaTime);

			_controller.Update(Time.deltaTime);
		}

		public void ResetRole()
		{
			_controller.ResetRole();
		}

		public void ResetControl()
		{
			_controller.ResetControl();
		}

		public void SetTouchDown(bool touchDown)
		{
			// While this is true, StartAutoMove ignores requests.
			_controller.touchDown = touchDown;
		}

		public bool GetTouchDownValue()
		{
			return _controller.touchDown;
		}

		public void SetTouchDirection(ActionDirection direction)
		{
			_controller.SetTouchDirection(direction);
		}

		public void SetTouchDirection(float degree)
		{
			_controller.SetTouchDirection(degree);
		}

		/// <summary>
		/// Keeps the module, RoleManager and the controller pointing at the same role; setting any
		/// one of them on its own would leave the others stale.
		/// </summary>
		public void SetControlRole(Role role)
		{
			_controlRole = role;

			RoleManager.inst.SetControlRole(role);

			_controller.SetControlRole(role);
		}

		public void SetUseTouchTimesStopAuto(bool set)
		{
			_controller.useTouchTimesStopAuto = set;
		}

		public bool isAuto
		{
			get { return _controller.isAuto; }
		}

		public bool isAutoMove
		{
			get { return _controller.isAutoMove; }
		}

		public bool isAutoFight
		{
			get { return _controller.isAutoFight; }
		}

		public bool isAutoPickup
		{
			get { return _controller.isAutoPickup; }
		}

		public int lockTargetID
		{
			get { return _controller.lockTargetID; }
		}

		/// <summary>
		/// Gives 0 when there is no attack target, which is the value SetAttackTargetByID takes to
		/// clear it, so the two round-trip.
		/// </summary>
		public int attackTargetID
		{
			get
			{
				if (_controller.attackTarget != null)
				{
					return _controller.attackTarget.roleData.id;
				}
				return 0;
			}
		}

		public void SetLockTarget(Role role, bool setAutoTarget = false)
		{
			_controller.LockTarget(role, setAutoTarget, false);
		}

		/// <summary>
		/// Unlocks first, so an ID that RoleManager cannot find leaves nothing locked.
		/// SetLockTarget, by contrast, never unlocks.
		/// </summary>
		public void SetLockTargetByID(int roleID, bool setAutoTarget = false)
		{
			_controller.UnlockTarget(true, true);

			var role = RoleManager.inst.GetRoleByID(roleID);

			if (role != null)
			{
				_controller.LockTarget(role, setAutoTarget, false);
			}
		}

		public void SetAttackTarget(Role role)
		{
			_controller.attackTarget = role;
		}

		/// <summary>
		/// 0 clears the target. A nonzero ID with no matching role leaves the previous target in
		/// place.
		/// </summary>
		public void SetAttackTargetByID(int roleID)
		{
			if (roleID == 0)
			{
				_controller.attackTarget = null;
				return;
			}

			var role = RoleManager.inst.GetRoleByID(roleID);

			if (role != null)
			{
				_controller.attackTarget = role;
			}
		}

		/// <summary>
		/// Does nothing when the category has no skill, the controller is locked, or there is no
		/// control role with data. If the role is idle, the skill starts at once. If a command is
		/// running, the skill is queued through SetNextSkill, unless the running command already
		/// uses the same category. Example: pressing category 5 while an ACAttack of category 3
		/// runs stops that attack and queues 5, while pressing 3 again returns with no change.
		/// </summary>
		public void UseSkill(int skillCategory)
		{
			var skill = GameModels.skill.GetSkillByCategory(skillCategory);

			if (skill != null && !_controller.IsLock())
			{
				if (_controlRole == null || _controlRole.roleData == null)
				{
					return;
				}

				if (_controlRole.IsActionCommandRunning)
				{
					var command = _controlRole.currentActionCommand;
					// Stays 0 for commands that are neither ACAttack nor ACMoveAttackTarget, so a
					// requested category of 0 counts as a match against them.
					var previousSkillCategroy = 0;

					if (command is ACAttack)
					{
						previousSkillCategroy = (command as ACAttack).skillCategory;
					}
					else if (command is ACMoveAttackTarget)
					{
						previousSkillCategroy = (command as ACMoveAttackTarget).skillCategory;
					}

					if (previousSkillCategroy == skillCategory)
					{
						return;
					}

					// The running command is stopped before the checks below. With a targeted
					// skill and no lock target, nothing is queued and the role is left idle.
					_controlRole.StopActionCommand(false);

					if (skill.isSelfSkill)
					{
						// Self skills aim at the control role along its current facing and use a
						// default MapPos.
						GameModels.skill.SetNextSkill(skillCategory, _controlRole.roleData.id, _controlRole.roleObject.direction, new MapPos());
					}
					else if (_controller.lockTarget != null && _controller.lockTarget.roleData != null)
					{
						// Targeted skills take the direction from the control role's current
						// position toward the lock target's destination tile, and that destination
						// as the target point.
						GameModels.skill.SetNextSkill(skillCategory, _controller.lockTarget.roleData.id, _controlRole.roleData.position.GetDirectionByMapPos(_controller.lockTarget.roleData.destPosition), _controller.lockTarget.roleData.destPosition);
					}
				}
				else
				{
					if (skill.isSelfSkill)
					{
						// When idle, a self skill is a plain attack whose target is the control
						// role itself. A targeted skill uses MoveAttackTarget so the role can
						// close in first.
						RoleAttack(_controlRole, skillCategory, ActionDirection.NONE, _controlRole);
					}
					else if (_controller.lockTarget != null)
					{
						MoveAttackTarget(_controlRole, _controller.lockTarget, skillCategory);
					}
				}
			}
		}

		public List<MapPos> GetMapMovePath()
		{
			return _controller.GetMapMovePath();
		}

		public void StopAuto()
		{
			_controller.StopAuto();
		}

		public void StartAutoFight()
		{
			_controller.StartAutoFight();
		}

		public void StopAutoFight()
		{
			_controller.StopAutoFight();
		}

		public void StartIdleAutoPickup()
		{
			_controller.StartIdleAutoPickup();
		}

		public void StopIdleAutoPickup()
		{
			_controller.StopIdleAutoPickup();
		}

		/// <summary>
		/// Ignored while touch is held, so manual input wins over a path request. The role is reset
		/// before pathing so no older command competes with the move.
		/// </summary>
		public void StartAutoMove(int mapID, int mapX, int mapY, int offset, Action callback)
		{
			if (_controller.touchDown)
			{
				return;
			}

			_controller.ResetRole();

			_controller.MoveToMapPositionFindPath(mapID, new MapPos(mapX, mapY), offset, callback);
		}

		public void StopAutoMove()
		{
			_controller.StopAutoMove();
		}

		/// <summary>
		/// Resets the role and stores callback on the controller, replacing any earlier callback.
		/// </summary>
		public void Transfer(int mapPointID, Action callback)
		{
			_controller.ResetRole();
			_controller.callback = callback;
		}

		/// <summary>
		/// Collects monsters flagged canBeAutoFightTarget, sorts them nearest first from the
		/// control role and returns their IDs. It returns null, not an empty array, when there are
		/// no monsters or none qualify. The comparer reads _controlRole, so a control role must be
		/// set.
		/// </summary>
		public int[] GetAutoFightTargets()
		{
			var roles = RoleManager.inst.GetRolesByType(EnumSpriteType.monster);

			if (roles == null)
			{
				return null;
			}

			_globalRoles.Clear();

			foreach (var role in roles)
			{
				if (role.roleData.canBeAutoFightTarget)
				{
					_globalRoles.Add(role);
				}
			}

			if (_globalRoles.Count > 0)
			{
				// List.Sort is not stable, so monsters at equal distance can come out in any
				// order.
				_globalRoles.Sort(RoleDistSortFunc);

				var ids = new int[_globalRoles.Count];

				for (var i = 0; i < _globalRoles.Count; i++)
				{
					ids[i] = _globalRoles[i].roleData.id;
				}

				return ids;
			}

			return null;
		}

		/// <summary>
		/// Distance is the larger of the x and y gaps between destination tiles. Example: A is off
		/// by (3,1), giving 3, and B by (2,2), giving 2; the comparer returns 1, so B sorts before
		/// A.
		/// </summary>
		private int RoleDistSortFunc(Role roleA, Role roleB)
		{
			var distX = Math.Abs(roleA.roleData.destPosition.x - _controlRole.roleData.destPosition.x);
			var distY = Math.Abs(roleA.roleData.destPosition.y - _controlRole.roleData.destPosition.y);

			var distXB = Math.Abs(roleB.roleData.destPosition.x - _controlRole.roleData.destPosition.x);
			var distYB = Math.Abs(roleB.roleData.destPosition.y - _controlRole.roleData.destPosition.y);

			var distA = distX > distY ? distX : distY;
			var distB = distXB > distYB ? distXB : distYB;

			if (distA > distB)
			{
				return 1;
			}
			else if (distA < distB)
			{
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Checks four tiles next to role: the one toward target, the one in the previous
		/// direction, and the next two directions. It counts alive roles of the enemy types on them
		/// and returns true as soon as the count reaches 2. Two alive enemies on a single tile are
		/// enough; one enemy in total gives false.
		/// </summary>
		public bool CheckBanYue(RoleData role, RoleData target)
		{
			var direction = role.position.GetDirectionByMapPos(target.destPosition);

			var direction1 = direction.GetPreviousDirection();
			var direction2 = direction.GetNextDirection();
			var direction3 = direction2.GetNextDirection();
			var directions = new[] { direction, direction1, direction2, direction3 };

			var roleCount = 0;

			foreach (var dir in directions)
			{
				var pos = role.position.GetPosByDirection(dir, 1);

				var roles = RoleManager.inst.GetRolesByPosAndType(pos, RoleSetting.ENEMY_ROLE_TYPES);

				if (roles != null && roles.Count > 0)
				{
					foreach (var enemy in roles)
					{
						if (enemy.roleData.isAlive)
						{
							roleCount++;

							if (roleCount >= 2)
							{
								return true;
							}
						}
					}
				}
			}

			return false;
		}

		public bool CheckAutoMoveDest(int mapID, int mapX, int mapY)
		{
			return _controller.CheckAutoMoveDest(mapID, mapX, mapY);
		}

		public void SetFrozenTime(float time)
		{
			_controller.SetFrozenTime(time);
		}

		public Role GetRoleByID(int roleID)
		{
			return RoleManager.inst.GetRoleByID(roleID);
		}

		public List<Role> GetRolesByType(int type)
		{
			// The int is cast to EnumSpriteType with no range check.
			var roleType = (EnumSpriteType)type;

			return RoleManager.inst.GetRolesByType(roleType);
		}

		/// <summary>
		/// Returns the ID of the first matching role on that tile, or 0 when there is none.
		/// </summary>
		public int GetRoleIDByPosAndType(int x, int y, int type)
		{
			var roleType = (EnumSpriteType)type;

			var roles = RoleManager.inst.GetRolesByPosAndType(new MapPos(x, y), new EnumSpriteType[] { roleType });

			if (roles != null && roles.Count > 0)
			{
				return roles[0].roleData.id;
			}

			return 0;
		}

		public List<Role> GetRolesByType(int[] types)
		{
			var roleTypes = new EnumSpriteType[types.Length];

			for (var i = 0; i < types.Length; i++)
			{
				roleTypes[i] = (EnumSpriteType)types[i];
			}

			return RoleManager.inst.GetRolesByType(roleTypes);
		}

		public List<Role> GetRolesByPosAndType(int x, int y, int type)
		{
			var roleType = (EnumSpriteType)type;

			return RoleManager.inst.GetRolesByPosAndType(new MapPos(x, y), new EnumSpriteType[] { roleType });
		}

		public List<Role> GetRolesByPosAndType(int x, int y, int[] types)
		{
			var roleTypes = new EnumSpriteType[types.Length];

			for (var i = 0; i < types.Length; i++)
			{
				roleTypes[i] = (EnumSpriteType)types[i];
			}

			return RoleManager.inst.GetRolesByPosAndType(new MapPos(x, y), roleTypes);
		}

		/// <summary>
		/// Looks only at roles flagged isTrap on the tile and compares their unitCfg.Type2 with
		/// type. Trap roles must carry UnitRoleData, or the cast throws InvalidCastException.
		/// </summary>
		public bool HasTrapByPosAndType(int x, int y, int type)
		{
			var roles = RoleManager.inst.GetRolesByPos(new MapPos(x, y));
			if (roles == null)
			{
				return false;
			}

			foreach (var role in roles)
			{
				if (role.roleData != null && role.roleData.isTrap)
				{
					var data = (UnitRoleData)role.roleData;

					if (data.unitCfg.Type2 == type)
					{
						return true;
					}
				}
			}

			return false;
		}

		public void SetFrameSync(int id, int roleResID, int frame)
		{
			// Frame count is taken from the IDLE action of the role resource. Without a config or that
			// action, no sync object is set.
			var cfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", roleResID);

			if (cfg == null)
			{
				return;
			}

			var actionRes = cfg.GetAction(RoleActionType.IDLE);

			if (actionRes == null)
			{
				return;
			}

			// The IDLE action's MaxFrame and the caller's frame are registered under id;
			// RemoveFrameSyncObject takes the same id to undo it.
			FrameSyncManager.inst.SetFrameSyncObject(id, actionRes.MaxFrame, frame);
		}

		public void RemoveFrameSyncObject(int id)
		{
			FrameSyncManager.inst.RemoveFrameSyncObject(id);
		}

		public List<Role> GetNearestTargets(MapPos pos, EnumSpriteType[] types = null,
			int sizeX = -1, int sizeY = -1, bool mustMinDist = true, Role[] excluded = null)
		{
			// Unpacks the MapPos and uses the coordinate overload.
			return GetNearestTargets(pos.x, pos.y, types, sizeX, sizeY, mustMinDist, excluded);
		}

		/// <summary>
		/// Skips the control role, roles in excluded, and dead roles, though the dead check applies
		/// only to roles flagged isRole. With sizeX set, a role is kept only if it is within sizeX
		/// on x and within sizeY on y; a sizeY of -1 then rejects every role. With mustMinDist,
		/// only the roles tied at the smallest distance are kept. Example: from (10,10), roles at
		/// (12,11) and (9,8) both have distance 2, then one at (10,11) with distance 1 replaces
		/// them.
		/// </summary>
		public List<Role> GetNearestTargets(int mapX, int mapY, EnumSpriteType[] types = null,
			int sizeX = -1, int sizeY = -1, bool mustMinDist = true, Role[] excluded = null)
		{
			_globalRoles.Clear();

			var roles = RoleManager.inst.GetRolesByType(types);

			if (roles != null)
			{
				var minDist = int.MaxValue;

				foreach (var role in roles)
				{
					if (role == _controlRole || (excluded != null && excluded.Contains(role)))
					{
						continue;
					}

					if (role.roleData.isRole && !role.roleData.isAlive)
					{
						continue;
					}

					var distX = Math.Abs(mapX - role.roleData.destPosition.x);
					var distY = Math.Abs(mapY - role.roleData.destPosition.y);

					if (sizeX != -1)
					{
						if (distX > sizeX || distY > sizeY)
						{
							continue;
						}
					}

					if (mustMinDist)
					{
						var dist = distX > distY ? distX : distY;

						if (dist < minDist)
						{
							minDist = dist;
							// A strictly closer role drops every earlier tie, so the list always
							// holds only roles at the current minimum.
							_globalRoles.Clear();
							_globalRoles.Add(role);
						}
						else if (dist == minDist)
						{
							_globalRoles.Add(role);
						}
					}
					else
					{
						_globalRoles.Add(role);
					}
				}
			}

			return _globalRoles;
		}

		/// <summary>
		/// Uses the same filter and tie rule as GetNearestTargets, but with one type and no
		/// exclusions. It counts instead of collecting, so it leaves _globalRoles untouched. For
		/// example, three roles tied at the minimum give 3, and a closer one later resets the count
		/// to 1.
		/// </summary>
		public int GetNearestTargetCount(int mapX, int mapY, int type = 0, int sizeX = -1, int sizeY = -1, bool mustMinDist = true)
		{
			var retVal = 0;

			var roles = RoleManager.inst.GetRolesByType((EnumSpriteType)type);

			if (roles == null)
			{
				return 0;
			}

			var minDist = int.MaxValue;

			foreach (var role in roles)
			{
				if (role == _controlRole)
				{
					continue;
				}

				if (role.roleData.isRole && !role.roleData.isAlive)
				{
					continue;
				}

				var distX = Math.Abs(mapX - role.roleData.destPosition.x);
				var distY = Math.Abs(mapY - role.roleData.destPosition.y);

				if (sizeX != -1)
				{
					if (distX > sizeX || distY > sizeY)
					{
						continue;
					}
				}

				if (mustMinDist)
				{
					var dist = distX > distY ? distX : distY;

					if (dist < minDist)
					{
						minDist = dist;
						retVal = 1;
					}
					else if (dist == minDist)
					{
						retVal++;
					}
				}
				else
				{
					retVal++;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Builds the visual object and a pooled Role but does not register it; AddRole must follow
		/// for the role to be updated or found by ID. With false as the second argument, SetParent
		/// keeps the object's local transform values rather than its world position.
		/// </summary>
		public Role CreateRole(RoleData roleData)
		{
			var roleObject = RoleObjectFactory.CreateRoleObject(roleData);

			roleObject.transform.SetParent(_roleContainerTransform, false);

			var role = App.objectPoolManager.GetObject<Role>();

			role.roleData = roleData;
			role.roleObject = roleObject;

			return role;
		}

		/// <summary>
		/// The listeners and show/remove callbacks are set before the role reaches RoleManager and
		/// the controller.
		/// </summary>
		public void AddRole(Role role)
		{
			role.roleMapListener = _controller;

			role.roleActionlistener = _controller;

			role.onShowed = OnRoleShowed;

			role.onRemoved = OnRoleRemoved;

			RoleManager.inst.AddRole(role);

			_controller.AddRole(role);
		}

		private void OnRoleShowed(Role role)
		{
			GameLuaHelper.OnRoleShowed(role, role.roleData.id);
		}

		private void OnRoleRemoved(Role role)
		{
			GameLuaHelper.OnRoleRemoved(role, role.roleData.id);
		}

		/// <summary>
		/// Does nothing for an unknown ID. Otherwise the controller drops the role first, then
		/// missiles aimed at it, then RoleManager.
		/// </summary>
		public void RemoveRole(int roleID)
		{
			var role = RoleManager.inst.GetRoleByID(roleID);

			if (role != null)
			{
				if (_controlRole == role)
				{
					_controlRole = null;
				}

				_controller.RemoveRole(role);

				MissileManager.inst.RemoveTarget(role);

				RoleManager.inst.RemoveRole(role);
			}
		}

		/// <summary>
		/// Local decorations get pooled data and view objects and go only to DecoManager, not to
		/// RoleManager. The two-argument Vector3 sets z to 0.
		/// </summary>
		public void AddLocalDeco(MapUnit mapUnit)
		{
			var decoData = App.objectPoolManager.GetObject<LocalDecoRoleData>();

			decoData.mapUnit = mapUnit;
			decoData.direction = (ActionDirection)mapUnit.direction;

			var decoObject = App.objectPoolManager.GetObject<LocalDecoRoleObject>();

			decoObject.roleData = decoData;
			decoObject.position = new Vector3(mapUnit.realX, mapUnit.realY);

			DecoManager.inst.AddObject(decoObject);
		}

		public void RemoveLocalDeco(LocalDecoRoleObject decoObject)
		{
			DecoManager.inst.RemoveObject(decoObject);
		}

		public void SetRolePosition(Role role, MapPos position)
		{
			// Alpha comes from whether the map marks this tile as transparent.
			if(GameModules.map.GetTransparent(position))
			{
				role.roleObject.alpha = RoleSetting.ROLE_ALPHA_TRANSPARENT;
			}
			else
			{
				role.roleObject.alpha = RoleSetting.ROLE_ALPHA_NORMAL;
			}

			// Position and destination are set together, so no move is left pending. This takes
			// effect at once, unlike RoleSetPosition, which goes through an action command.
			role.roleData.destPosition = role.roleData.position = position;
			role.roleObject.mapPos = position;

			// Only the control role updates the Lua side, the scene position and the map view.
			if(role.isControlRole)
			{
				GameLuaHelper.MapUpdatePosition(position.x, position.y, role.roleData.direction_int);
				GameModules.scene.SetMapPosition(position, MapEnterType.normal);
				GameModules.map.MoveMap(position.GetRealPosition2D());
			}
		}

		// Action
		public bool RoleSetPosition(Role role, MapPos postion, ActionDirection direction = ActionDirection.NONE, bool playAction = true, bool isDelay = false)
		{
			// Each Role* method below takes its command from the object pool, fills its fields and
			// returns the result of role.StartActionCommand, passing isDelay through unchanged.
			var actionCommand = App.objectPoolManager.GetObject<ACSetPosition>();
			actionCommand.position = postion;
			actionCommand.direction = direction;
			actionCommand.playAction = playAction;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleSetDirection(Role role, ActionDirection direction, bool isDelay = false)
		{
			// Already facing that way: returns true without starting a command.
			if (role.roleData.direction == direction)
			{
				return true;
			}

			var actionCommand = App.objectPoolManager.GetObject<ACSetDirection>();
			actionCommand.direction = direction;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleMoveDirection(Role role, ActionDirection direction, float moveTime, bool isWalk = true, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACMoveDirection>();
			actionCommand.direction = direction;
			actionCommand.isWalk = isWalk;
			actionCommand.moveTime = moveTime;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleMoveToPosition(Role role, MapPos destPosition, ActionDirection direction, float moveTime, bool isWalk = true, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACMoveToPosition>();
			actionCommand.destPosition = destPosition;
			actionCommand.direction = direction;
			actionCommand.isWalk = isWalk;
			actionCommand.moveTime = moveTime;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleMoveToTarget(Role role, Role target, bool isWalk = true, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACMoveToTarget>();
			actionCommand.target = target;
			actionCommand.isWalk = isWalk;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleAttack(Role role, int skillCategory, ActionDirection direction = ActionDirection.NONE, Role target = null, MapPos position = new MapPos(), bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACAttack>();
			actionCommand.skillCategory = skillCategory;
			actionCommand.direction = direction;
			actionCommand.target = target;
			actionCommand.position = position;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleAttackSyn(Role role, int skillResID, ActionDirection direction = ActionDirection.NONE, List<int> targets = null, List<MapPos> targetPositions = null, MapPos position = new MapPos(), MapPos destPosition = new MapPos(), float moveTime = 0f, bool animationLoop = false, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACAttackSyn>();
			actionCommand.skillResID = skillResID;
			actionCommand.direction = direction;
			actionCommand.targets = targets;
			actionCommand.targetPositions = targetPositions;
			actionCommand.position = position;
			actionCommand.destPosition = destPosition;
			actionCommand.moveTime = moveTime;
			actionCommand.animationLoop = animationLoop;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleBeAttack(Role role, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACBeAttack>();
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleBeCrash(Role role, MapPos position, MapPos destPosition, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACBeCrash>();
			actionCommand.position = position;
			actionCommand.destPosition = destPosition;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleBeFly(Role role, MapPos position, MapPos destPosition, bool isDelay = false)
		{
			// Builds the same ACBeCrash command, with the same fields, as RoleBeCrash.
			var actionCommand = App.objectPoolManager.GetObject<ACBeCrash>();
			actionCommand.position = position;
			actionCommand.destPosition = destPosition;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleDead(Role role, bool playAction = true, ActionDirection direction = ActionDirection.NONE, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACDead>();
			actionCommand.playAction = playAction;
			actionCommand.direction = direction;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleClickTarget(Role role, Role target, int dist, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACClickTarget>();
			actionCommand.target = target;
			actionCommand.dist = dist;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		/// <summary>
		/// The default time is int.MaxValue converted to float, which is 2147483648f.
		/// </summary>
		public bool RoleCollectSyn(Role role, float time = int.MaxValue, ActionDirection direction = ActionDirection.NONE, int action = RoleActionType.COLLECT, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACCollectSyn>();
			actionCommand.time = time;
			actionCommand.direction = direction;
			actionCommand.action = action;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleActive(Role role, float time = 0, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACActive>();
			actionCommand.time = time;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool RoleAutoAttackTarget(Role role, Role target, bool isWalk = true, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACAutoAttackTarget>();
			actionCommand.target = target;
			actionCommand.isWalk = isWalk;
			return role.StartActionCommand(actionCommand, isDelay);
		}
		
		public bool RolePhysicalAttackTarget(Role role, Role target, bool isWalk = true, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACPhysicalAttackTarget>();
			actionCommand.target = target;
			actionCommand.isWalk = isWalk;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public bool MoveAttackTarget(Role role, Role target, int skillCategory, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACMoveAttackTarget>();
			actionCommand.target = target;
			actionCommand.skillCategory = skillCategory;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		/// <summary>
		/// By default minDist is 1 and maxDist is 5.
		/// </summary>
		public bool RoleFollow(Role role, Role target, int minDist = 1, int maxDist = 5, bool isDelay = false)
		{
			var actionCommand = App.objectPoolManager.GetObject<ACFollow>();
			actionCommand.target = target;
			actionCommand.minDist = minDist;
			actionCommand.maxDist = maxDist;
			return role.StartActionCommand(actionCommand, isDelay);
		}

		public void UpdateRoleEffectVisible(int roleID, bool visible)
		{
			// Unknown IDs are ignored.
			var role = GetRoleByID(roleID);

			if (role == null)
			{
				return;
			}

			role.roleObject.UpdateOtherEffectVisible(visible);
		}
	}

	// Auto control state
	public class RoleControlState
	{
		/// <summary>
		/// These are static readonly fields rather than const, so they are read at run time and
		/// cannot be used as switch case labels.
		/// </summary>
		public static readonly int auto_stand = 0;
		public static readonly int auto_move = 1;
		public static readonly int auto_fight = 2;
		public static readonly int auto_err_no_path = 10;
	}
}
