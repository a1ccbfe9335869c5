/*
 * Turns touch input and per-frame ticks into actions for the player's controlled role, and keeps
 * the lock, attack and pick-up targets that those actions use. Touches pick the topmost selectable
 * role under the finger, fire an armed touch skill, or start a drag whose direction drives
 * movement. Update runs a priority chain while the role is idle: auto item use, a queued skill,
 * drag movement, auto skill, auto fight and pick-up, and then path following and idle handling.
 * Long trips use two layers: _mapMoveController holds map waypoints and FinishFindPath hands them
 * one at a time to AutoMoveToPosition, which fills _autoMoveController with tile nodes that
 * HandleNoAction walks. Nothing reacts to touches or ticks until Enable has been called.
 */
using Framework;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// Also listens to role events, so that the map follows the controlled role and completed moves
    /// update the scene position and the idle and pick-up timers.
    /// </summary>
    public class RoleController : IRoleMapListener, IRoleActionListener
    {
        /// <summary>
        /// Gates both the touch subscriptions and Update; IsLock reports locked while this is
        /// false.
        /// </summary>
        protected bool _enabled;

        /// <summary>
        /// True while a press on empty ground is steering the role; HandleMove moves only when this
        /// is set and _touchDirection is not NONE.
        /// </summary>
        protected bool _touchDown;
        protected ActionDirection _touchDirection;
        protected MapMoveController _mapMoveController;
        protected AutoMoveController _autoMoveController;

        /// <summary>
        /// Seconds left during which IsLock blocks all automatic logic; Update counts it down and
        /// clamps it at zero.
        /// </summary>
        protected float _frozenTime;

        /// <summary>
        /// Throttle stamps in Time.realtimeSinceStartup seconds, each compared against its own
        /// RoleSetting interval before the matching logic runs again.
        /// </summary>
        protected float _lastAutoUseItemLogicTime;
        protected float _lastAutoSkillLogicTime;
        protected float _lastAutoLogicTime;
        protected float _lastAutoPickUpTime;
        /// <summary>
        /// Time of the controlled role's last completed action; HandleNoAction reports idleness
        /// once MAX_IDLE_TIME has passed since it.
        /// </summary>
        protected float _lastActiveTime;
        protected float _lastPickUpTime;

        protected Role _controlRole;
        /// <summary>
        /// The focused role. _lockTargetID can outlive the reference (UnlockTarget with
        /// clearLockTargetID false), so AddRole can lock again a role with that ID when it
        /// reappears.
        /// </summary>
        protected Role _lockTarget;
        protected int _lockTargetID;
        /// <summary>
        /// Role that auto fight attacks; it is usually the lock target but is cleared and set
        /// separately.
        /// </summary>
        protected Role _attackTarget;
        /// <summary>
        /// Drop chosen by GetCanPickUpDrop and kept across ticks until it is removed or auto fight
        /// stops.
        /// </summary>
        protected Role _autoPickUpTarget;

        protected bool _isAutoMove;
        protected bool _isAutoFight;
        protected bool _isAutoPickup;

        /// <summary>
        /// Run once when the current map route completes; FinishFindPath clears it before invoking
        /// it.
        /// </summary>
        protected System.Action _callback;

        /// <summary>
        /// Reused buffer for the roles under a touch point, cleared at the start of each
        /// OnTouchDown.
        /// </summary>
        protected List<Role> _globalRoles;

        /// <summary>
        /// Touches ignored during auto mode when _useTouchTimesStopAuto is set; OnTouchDown lets
        /// the second touch through, and the touchDown setter resets the count.
        /// </summary>
        protected int _touchCountInAuto;
        protected bool _useTouchTimesStopAuto;

        public RoleController()
        {
            this._mapMoveController = new MapMoveController();
            this._autoMoveController = new AutoMoveController();

            this._lastAutoUseItemLogicTime = 0.0f;
            this._lastAutoSkillLogicTime = 0.0f;
            this._lastAutoLogicTime = 0.0f;
            this._lastAutoPickUpTime = 0.0f;
            // Starting at the current time makes the first idle interval count from construction
            // rather than from zero.
            this._lastActiveTime = Time.realtimeSinceStartup;
            this._globalRoles = new List<Role>();
        }

        public bool touchDown
        {
            get { return this._touchDown; }
            set
            {
                // Acts only on a change. A press cancels auto modes, the route and its callbacks,
                // and the running command through ResetRole, and drops the attack target; a
                // release clears the direction so HandleMove stops.
                if (this._touchDown != value)
                {
                    this._touchDown = value;
                    this._touchCountInAuto = 0;
                    if (this._touchDown)
                    {
                        this.ResetRole();
                        this._attackTarget = null;
                    }
                    else
                        this._touchDirection = ActionDirection.NONE;
                }
            }
        }

        public ActionDirection touchDirection
        {
            get { return this._touchDirection; }
        }

        public Role controlRole
        {
            get { return this._controlRole; }
        }

        public Role lockTarget
        {
            get { return this._lockTarget; }
        }

        public int lockTargetID
        {
            get { return this._lockTargetID; }
        }

        public Role attackTarget
        {
            get { return this._attackTarget; }
            set { this._attackTarget = value; }
        }

        public bool isAuto
        {
            // Idle pick-up alone does not count as auto here.
            get { return this._isAutoMove || this._isAutoFight; }
        }

        public bool isAutoMove
        {
            get { return this._isAutoMove; }
        }

        public bool isAutoFight
        {
            get { return this._isAutoFight; }
        }

        public bool isAutoPickup
        {
            get { return this._isAutoPickup; }
        }

        public System.Action callback
        {
            get { return this._callback; }
            set { this._callback = value; }
        }

        public bool useTouchTimesStopAuto
        {
            get { return this._useTouchTimesStopAuto; }
            set { this._useTouchTimesStopAuto = value; }
        }

        //--------------------------------
        //  Public functions
        //--------------------------------
        public List<MapPos> GetMapMovePath()
        {
            // Returns null rather than an empty list when no nodes remain; otherwise the remaining
            // nodes are converted to MapPos in walking order.
            if (!this._autoMoveController.hasNode)
                return null;
            List<MapPos> path = new List<MapPos>(this._autoMoveController.path.Count);
            foreach (MapMoveNode node in this._autoMoveController.path)
            {
                path.Add(new MapPos(node.node.x, node.node.y));
            }
            return path;
        }

        public void Enable()
        {
            // The guard keeps the handlers from being subscribed twice; Disable likewise only
            // unsubscribes once.
            if (this._enabled)
                return;
            this._enabled = true;
            App.touchManager.OnTouchDown += this.OnTouchDown;
            App.touchManager.OnTouchUp += this.OnTouchUp;
        }

        public void Disable()
        {
            if (!this._enabled)
                return;
            this._enabled = false;
            App.touchManager.OnTouchDown -= this.OnTouchDown;
            App.touchManager.OnTouchUp -= this.OnTouchUp;
        }

        /// <summary>
        /// Full per-session reset: auto modes, route and callback, drag state, control role, freeze
        /// and every throttle stamp and target. The touch subscriptions and _enabled are left as
        /// they are.
        /// </summary>
        public void ResetGame()
        {
            this.StopAuto();
            this.ClearCallback();
            // Going through the setter clears the drag direction and touch count if a press was
            // active.
            this.touchDown = false;
            if (this._controlRole != null)
                this._controlRole.StopActionCommand();
            this._controlRole = null;
            this._frozenTime = 0.0f;
            this._lastAutoUseItemLogicTime = 0.0f;
            this._lastAutoSkillLogicTime = 0.0f;
            this._lastAutoLogicTime = 0.0f;
            this._lastAutoPickUpTime = 0.0f;
            this._lastActiveTime = Time.realtimeSinceStartup;
            this._lockTarget = null;
            this._lockTargetID = 0;
            this._attackTarget = null;
            this._autoPickUpTarget = null;
        }

        /// <summary>
        /// Lighter than ResetGame: drops the control role but keeps targets, timers and any route
        /// callback.
        /// </summary>
        public void Reset()
        {
            this.StopAuto();
            if (this._controlRole != null)
                this._controlRole.StopActionCommand();
            this._controlRole = null;
        }

        /// <summary>
        /// Keeps the control role but cancels every automatic activity on it, including both path
        /// controllers through ClearCallback and any pending delayed ExecuteCallback.
        /// </summary>
        public void ResetRole()
        {
            this.StopAuto();
            this.ClearCallback();
            this.ClearDelayExecuteCallback();
            if (this._controlRole != null)
                this._controlRole.StopActionCommand();
        }

        /// <summary>
        /// Stops auto modes and ends any drag, without touching the route callback or the running
        /// command.
        /// </summary>
        public void ResetControl()
        {
            this.StopAuto();
            this.touchDown = false;
        }

        void OnTouchDown(TouchContext context)
        {
            // Touches are ignored without a live controlled role, which also guards the
            // _controlRole dereferences further down.
            if (this.IsLockMove())
                return;
            Vector3 worldPosition = Camera.main.ScreenToWorldPoint(context.position);
            Role touchedRole = null;
            List<Role> allRoles = RoleManager.inst.roleList;
            this._globalRoles.Clear();
            // Only touchable, selectable roles whose shape contains the touch point are
            // candidates.
            foreach (Role role in allRoles)
            {
                if (!role.roleData.touchable)
                    continue;
                if (!role.roleData.canSelect)
                    continue;
                if (!role.GetIntersect(worldPosition))
                    continue;
                this._globalRoles.Add(role);
            }
            if (this._globalRoles.Count > 0)
            {
                if (this._globalRoles.Count == 1)
                {
                    touchedRole = this._globalRoles[0];
                }
                else
                {
                    // With overlapping roles, the comparator puts the highest clickSortingIndex
                    // first and then the highest render sortingIndex.
                    this._globalRoles.Sort(TouchedRolesSortFunc);
                    touchedRole = this._globalRoles[0];
                }
            }
            MapPos touchPos;
            if (touchedRole != null)
                touchPos = touchedRole.roleData.position;
            else
            {
                touchPos = new MapPos();
                // World coordinates are truncated to int and y is negated before the conversion to
                // map coordinates; OnTouchUp and OnTouchMove do the same.
                touchPos.SetRealPosition((int)worldPosition.x, -(int)worldPosition.y, true);
            }
            // The touch skill is tried first. When it consumes the tap, npc and drop taps do
            // nothing else, but other roles still reach the generic RoleClickTarget in
            // HandleTouchRole.
            bool isHandleTouchSkill = this.HandleTouchSkill(touchPos);
            if (touchedRole != null)
            {
                this.HandleTouchRole(touchedRole, isHandleTouchSkill);
            }
            else
            {
                if (!isHandleTouchSkill)
                {
                    // Empty ground with no armed touch skill starts a drag; OnTouchMove keeps
                    // updating the direction from here on.
                    App.touchManager.OnTouchMove += this.OnTouchMove;

                    bool isTouchDown = true;
                    // Example with the flag set while auto is on: the first touch finds count 0,
                    // so it is ignored and the count becomes 1; the second finds 1 and sets
                    // touchDown, whose ResetRole stops the auto mode.
                    if (this._useTouchTimesStopAuto)
                    {
                        if (this.isAuto)
                        {
                            if (this._touchCountInAuto == 1)
                                isTouchDown = true;
                            else
                            {
                                isTouchDown = false;
                                this._touchCountInAuto++;
                            }
                        }
                    }
                    if (isTouchDown)
                    {
                        this.touchDown = true;
                        // The initial drag direction points from the role's current tile toward
                        // the touch point.
                        this._touchDirection = this._controlRole.roleData.position.GetDirectionByRealPos((int)worldPosition.x, -(int)worldPosition.y);
                    }
                    MapPos p = new MapPos();
                    p.SetRealPosition((int)worldPosition.x, -(int)worldPosition.y, true);
                    // Lua receives both the raw screen position and the map tile of the touch.
                    GameLuaHelper.HandleTouchDown((int)context.position.x, (int)context.position.y, p.x, p.y);
                }
            }
        }

        /** return true : handled */
        bool HandleTouchSkill(MapPos position)
        {
            // While a touch skill is armed, every tap is consumed even when the skill is not
            // usable at that range. A usable one is only queued as the next skill;
            // HandlePretreatmentSkill casts it on a later Update. Range is measured from
            // destPosition, the tile the role is moving to.
            if (GameModels.skill.hasTouchSkill)
            {
                SkillData skillData = GameModels.skill.touchSkill;
                if (skillData != null)
                {
                    int dist = this._controlRole.roleData.destPosition.GetMapDistByMapPos(position);
                    if (GameLuaHelper.GetSkillUseable(skillData.skillCategory, dist, 0, position.x, position.y, true))
                        GameModels.skill.SetNextSkill(GameModels.skill.touchSkillCategory, 0, this._controlRole.roleData.position.GetDirectionByMapPos(position), position);
                }
                return true; //Trigger by touch, always handled!
            }
            return false;
        }

        /// <summary>
        /// Descending order: returning -1 places roleA before roleB, and 0 leaves ties to
        /// List.Sort, which does not keep their order.
        /// </summary>
        int TouchedRolesSortFunc(Role roleA, Role roleB)
        {
            if (roleA.roleData.clickSortingIndex > roleB.roleData.clickSortingIndex)
                return -1;
            if (roleA.roleData.clickSortingIndex < roleB.roleData.clickSortingIndex)
                return 1;
            if (roleA.roleObject.sortingIndex > roleB.roleObject.sortingIndex)
                return -1;
            if (roleA.roleObject.sortingIndex < roleB.roleObject.sortingIndex)
                return 1;
            return 0;
        }
        void HandleTouchRole(Role role, bool isHandleTouchSkill)
        {
            switch (role.roleData.type)
            {
                case EnumSpriteType.npc:
                    if (!isHandleTouchSkill)
                    {
                        UnitRoleData unitRoleData = role.roleData as UnitRoleData;
                        // Only npcs with a positive Dis react: the role walks to within that
                        // distance through RoleClickTarget. force makes the lock fire its focus
                        // events again even when the npc is already locked.
                        if (unitRoleData.unitCfg.Dis > 0)
                        {
                            this.ResetRole();
                            this.LockTarget(role, false, true);
                            GameModules.role.RoleClickTarget(this._controlRole, role, unitRoleData.unitCfg.Dis);
                        }
                    }
                    break;
                case EnumSpriteType.drop:
                    if (!isHandleTouchSkill)
                    {
                        MapPos myPos = this._controlRole.roleData.position;
                        // A drop on the role's own tile is picked up at once; otherwise the
                        // pick-up stamp is set and the role walks there, which also stops auto
                        // fight.
                        if (myPos.Equals(role.roleData.position))
                            this.PickUpDropItemInner(role, false);
                        else
                        {
                            this._lastPickUpTime = Time.realtimeSinceStartup;
                            this.AutoMoveToPosition(role.roleData.position, true);
                        }
                    }
                    break;
                default:
                    // Clickable non-person units are locked; with Dis > 0 the role also walks to
                    // them. The return skips the generic Lua notice at the end, which every other
                    // touched role receives with its ID.
                    if (role.roleData.isNotPersonRole)
                    {
                        UnitRoleData unitRoleData = role.roleData as UnitRoleData;
                        if (unitRoleData.canClick)
                        {
                            if (unitRoleData.unitCfg.Dis > 0)
                            {
                                this.ResetRole();
                                this.LockTarget(role);
                                GameModules.role.RoleClickTarget(this._controlRole, role, unitRoleData.unitCfg.Dis);
                            }
                            else
                            {
                                this.LockTarget(role);
                                GameLuaHelper.RoleClickTarget(unitRoleData.id);
                            }
                            return;
                        }
                    }
                    GameLuaHelper.RoleClickTarget(role.roleData.id);
                    break;
            }
        }

        void OnTouchUp(TouchContext context)
        {
            // The drag ends only if one had started; Lua is told about the release in every case.
            if (this._touchDown)
            {
                App.touchManager.OnTouchMove -= this.OnTouchMove;
                this.touchDown = false;
            }
            Vector3 worldPosition = Camera.main.ScreenToWorldPoint(context.position);
            MapPos p = new MapPos();
            p.SetRealPosition((int)worldPosition.x, -(int)worldPosition.y, true);
            GameLuaHelper.HandleTouchUp((int)context.position.x, (int)context.position.y, p.x, p.y);
        }

        void OnTouchMove(TouchContext context)
        {
            Vector3 worldPosition = Camera.main.ScreenToWorldPoint(context.position);
            // Only the direction changes here; the movement happens when HandleMove runs on the
            // next Update.
            if (this._controlRole != null)
                this._touchDirection = this._controlRole.roleData.position.GetDirectionByRealPos((int)worldPosition.x, -(int)worldPosition.y);
        }

        //--------------------------------
        //  Controller Function
        //--------------------------------
        public void AddRole(Role role)
        {
            // Locks again a role that reappears with the remembered lock ID, such as one stored by
            // MoveToPositionThenAttackTarget; dead roles are not locked.
            if (role.roleData.id == this._lockTargetID)
            {
                if (role.roleData.isAlive)
                    LockTarget(role);
            }
        }

        public void RemoveRole(Role role)
        {
            // Drops every reference to the removed role. The lock is released without clearing
            // _lockTargetID, so the role can be locked again if it comes back.
            if (this._controlRole != null)
                this._controlRole.RemoveActionCommandTarget(role);
            if (this._lockTarget == role)
                this.UnlockTarget(true, false);
            if (this._attackTarget == role)
                this._attackTarget = null;
            if (this._controlRole == role)
                this._controlRole = null;
            if (this._autoPickUpTarget == role)
                this._autoPickUpTarget = null;
        }

        public void RoleDead(Role role)
        {
            // On death the lock ID is cleared as well, so AddRole will not lock that role again.
            if (this._lockTarget == role)
                this.UnlockTarget(true, true);
        }

        public void SetControlRole(Role role)
        {
            this._controlRole = role;
        }

        public void SetTouchDirection(ActionDirection direction)
        {
            this._touchDirection = direction;
        }

        public void SetTouchDirection(float degree)
        {
            // A free angle is reduced to one of eight directions.
            this._touchDirection = ActionDirectionUtil.GetDirection8(degree);
        }

        public void SetFrozenTime(float time)
        {
            // Overwrites any remaining freeze instead of adding to it.
            this._frozenTime = time;
        }

        public void LockTarget(Role role, bool setAttackTarget = false, bool force = false)
        {
            // setAttackTarget applies even when role is already the lock target and nothing else
            // changes.
            if (setAttackTarget)
                this._attackTarget = role;
            if (this._lockTarget != role || force)
            {
                // The previous target loses focus; the attack target is kept and the ID is reset
                // and then set again from role, which must not be null.
                this.UnlockTarget(false, true);
                this._lockTarget = role;
                this._lockTargetID = this._lockTarget.roleData.id;
                this._lockTarget.OnFocusIn();
                GameLuaHelper.SetRoleFocusIn(this._lockTargetID);
            }
        }

        public void UnlockTarget(bool clearAttackTarget = true, bool clearLockTargetID = true)
        {
            // Example: UnlockTarget(true, false) clears the focus and the attack target but keeps
            // the ID for AddRole.
            if (this._lockTarget != null)
            {
                this._lockTarget.OnFocusOut();
                this._lockTarget = null;
                GameLuaHelper.SetRoleFocusOut(this._lockTargetID);
            }
            if (clearAttackTarget)
                this._attackTarget = null;
            if (clearLockTargetID)
                this._lockTargetID = 0;
        }

        public void StartAutoMove(List<MapMoveNode> path, MapPos destination)
        {
            // A null path reports the no-path state, yet the node controller is still started with
            // it and the path display refreshed.
            if (path != null)
            {
                this._isAutoMove = true;
                // The auto-move state is reported only when the destination is more than one tile
                // away.
                if (this._controlRole.roleData.position.GetMapDistByMapPos(destination) > 1)
                {
                    GameLuaHelper.ChangeAutoState(RoleControlState.auto_move);
                }
            }
            else
            {
                GameLuaHelper.ChangeAutoState(RoleControlState.auto_err_no_path);
            }
            this._autoMoveController.Start(path, destination);
            GameLuaHelper.MapShowMovePath();
        }

        public void StopAutoMove()
        {
            // The node controller is stopped here only while the flag is set; ClearCallback stops
            // it unconditionally.
            if (!this._isAutoMove)
                return;
            this._isAutoMove = false;
            this._autoMoveController.Stop();
            GameLuaHelper.MapShowMovePath();
            GameLuaHelper.ChangeAutoState(RoleControlState.auto_stand);
        }

        public void StartAutoFight()
        {
            // Refused while already fighting or without a live role; ResetRole first cancels any
            // manual route and its callbacks, and idle pick-up starts alongside.
            if (this._isAutoFight)
                return;
            if (IsLockMove())
                return;
            this.ResetRole();
            this._isAutoFight = true;
            this.StartIdleAutoPickup();
            GameLuaHelper.ChangeAutoState(RoleControlState.auto_fight);
        }

        public void StopAutoFight()
        {
            if (!this._isAutoFight)
                return;
            // Ending auto fight also ends any auto move and idle pick-up and forgets the attack
            // and pick-up targets.
            this._isAutoFight = false;
            this._attackTarget = null;
            this._autoPickUpTarget = null;
            this.StopAutoMove();
            this.StopIdleAutoPickup();
            GameLuaHelper.ChangeAutoState(RoleControlState.auto_stand);
        }

        public void StartIdleAutoPickup()
        {
            if (this._isAutoPickup)
                return;
            this._isAutoPickup = true;
        }

        public void StopIdleAutoPickup()
        {
            if (!this._isAutoPickup)
                return;
            this._isAutoPickup = false;
        }

        public void StopAuto()
        {
            // StopAutoFight already stops the other two while fighting; the explicit calls cover a
            // move or pick-up running on its own.
            this.StopAutoFight();
            this.StopAutoMove();
            this.StopIdleAutoPickup();
        }

        public void ExecuteCallback()
        {
            // Advances the map route through FinishFindPath rather than invoking _callback
            // directly, so the callback runs only once the route is done.
            this.FinishFindPath();
        }

        public void ClearCallback()
        {
            // Drops the route callback and stops both controllers, so no further leg is started.
            this._callback = null;
            this._mapMoveController.Stop();
            this._autoMoveController.Stop();
        }

        public void DelayExecuteCallback(float delayTime = 0.5f)
        {
            // ClearDelayExecuteCallback cancels this by unregistering the same method.
            App.timerManager.RegisterOnce(delayTime, ExecuteCallback);
        }

        public void ClearDelayExecuteCallback()
        {
            App.timerManager.Unregister(ExecuteCallback);
        }

        //--------------------------------
        //  Frame Update Function
        //--------------------------------
        public void Update(float deltaTime)
        {
            if (!this._enabled)
                return;
            // The freeze counts down even while another condition locks control. Example: 0.3 left
            // and deltaTime 0.5 gives -0.2, clamped to 0.
            if (this._frozenTime > 0.0f)
            {
                this._frozenTime -= deltaTime;
                if (this._frozenTime < 0.0f)
                    this._frozenTime = 0.0f;
            }
            if (this.IsLock())
                return;
            this.UpdateInner();
        }

        public bool IsLock()
        {
            // The order matters: IsLockMove rejects a missing or dead role before the buff check
            // dereferences it. A mabi buff blocks all automatic logic.
            if (!this._enabled)
                return true;
            if (this._frozenTime > 0.0f)
                return true;
            if (GameModels.skill.isChecking)
                return true;
            if (IsLockMove())
                return true;
            if (this._controlRole.roleData.HasBuffByKindType(EnumBuffKind.mabi))
                return true;
            return false;
        }

        private bool IsLockMove()
        {
            // Missing role, data or scene object, or a dead role, all block movement and touches.
            if (this._controlRole == null || this._controlRole.roleData == null || this._controlRole.roleObject == null || !this._controlRole.roleData.isAlive)
                return true;
            return false;
        }

        void UpdateInner()
        {
            // Item use runs even while the role is busy; everything below waits for an idle role
            // with no running command, and each handler returns true when it has used the tick.
            this.HandleAutoUse();

            if (this._controlRole.IsActionCommandRunning || !this._controlRole.roleData.IsIdleState())
                return;
            if (this.HandlePretreatmentSkill())
                return;
            if (this.HandleMove())
                return;
            if (this.HandleAutoSkill())
                return;
            if (this.HandleAuto())
                return;
            this.HandleNoAction();
        }

        void HandleAutoUse()
        {
            // Runs at most once per AUTO_USE_ITEM_LOGIC_INTERVAL seconds.
            if (Time.realtimeSinceStartup - this._lastAutoUseItemLogicTime < RoleSetting.AUTO_USE_ITEM_LOGIC_INTERVAL)
                return;
            this._lastAutoUseItemLogicTime = Time.realtimeSinceStartup;
            GameLuaHelper.HandleAutoUseItem();
        }

        bool HandleMove()
        {
            // A drag comes after a queued skill but before auto skill and auto fight.
            if (!this._touchDown || this._touchDirection == ActionDirection.NONE)
                return false;
            GameModules.role.RoleMoveDirection(this._controlRole, this._touchDirection, this._controlRole.roleData.moveTime, true, false);
            return true;
        }

        /// <summary>
        /// 处理预处理技能
        /// </summary>
        /// <returns>是否使用技能</returns>
        bool HandlePretreatmentSkill()
        {
            // A queued skill is cleared whether it is cast or not, so a skill that is out of range
            // is dropped rather than retried.
            if (GameModels.skill.hasNextSkill)
            {
                SkillData skillData = GameModels.skill.nextSkill;
                if (skillData != null)
                {
                    NextSkillParam param = GameModels.skill.nextSkillParam;
                    int dist = this._controlRole.roleData.destPosition.GetMapDistByMapPos(param.position);
                    if (GameLuaHelper.GetSkillUseable(param.skillCategory, dist, param.targetID, param.position.x, param.position.y, false))
                    {
                        // The target is looked up by ID at cast time; ID 0 means a skill cast
                        // without a target.
                        Role role = param.targetID != 0 ? RoleManager.inst.GetRoleByID(param.targetID) : null;
                        GameModules.role.RoleAttack(this._controlRole, skillData.skillCategory, param.direction, role, param.position, false);
                        GameModels.skill.ClearNextSkill();
                        return true;
                    }
                    else
                        GameModels.skill.ClearNextSkill();
                }
            }
            return false;
        }

        /// <summary>
        /// 处理自动施放技能
        /// </summary>
        /// <returns>是否使用技能</returns>
        bool HandleAutoSkill()
        {
            // Throttled; Lua returns the category to cast, or 0 for none, and the role casts it on
            // itself with no direction.
            if (Time.realtimeSinceStartup - this._lastAutoSkillLogicTime < RoleSetting.AUTO_SKILL_LOGIC_INTERVAL)
                return false;
            this._lastAutoSkillLogicTime = Time.realtimeSinceStartup;
            int skillCategory = GameLuaHelper.HandleAutoUseSkill();
            if (skillCategory != 0)
            {
                GameModules.role.RoleAttack(this._controlRole, skillCategory, ActionDirection.NONE, this._controlRole, new MapPos());
                return true;
            }
            return false;
        }

        bool HandleAuto()
        {
            // Inside the throttle window this returns true without acting, so HandleNoAction never
            // runs between auto-fight ticks.
            if (!this._isAutoFight)
                return false;
            if (Time.realtimeSinceStartup - this._lastAutoLogicTime < RoleSetting.AUTO_LOGIC_INTERVAL)
                return true;
            this._lastAutoLogicTime = Time.realtimeSinceStartup;
            if (this.HandleAutoPickUp())
                return true;
            if (this.HandleAutoFight())
                return true;
            return false;
        }

        /// <summary>
        /// 处理自动Pickup
        /// </summary>
        /// <param name="filter">丢弃时，过滤AutoPickup的对象</param>
        bool HandleAutoPickUp(bool filter = false)
        {
            // Pick-up gives way to a living attack target and stops when the bag is full.
            if (this._attackTarget != null && this._attackTarget.roleData.isAlive)
                return false;
            if (GameLuaHelper.GetBagIsFull())
                return false;

            // The cached target is reused until it goes away; returning true while one exists
            // keeps HandleAutoFight from running on that tick.
            Role role = this._autoPickUpTarget;
            if (role == null)
                role = this._autoPickUpTarget = this.GetCanPickUpDrop();

            if (role != null)
            {
                // The role's destination tile is compared, so arrival counts once the move toward
                // the drop has been issued; pick-ups there are throttled by AUTO_PICK_UP_INTERVAL.
                if (role.roleData.position.Equals(this._controlRole.roleData.destPosition))
                {
                    if (Time.realtimeSinceStartup - this._lastAutoPickUpTime >= RoleSetting.AUTO_PICK_UP_INTERVAL)
                    {
                        this._lastAutoPickUpTime = Time.realtimeSinceStartup;
                        this.PickUpDropItemInner(role, filter);
                    }
                }
                else
                {
                    GameModules.role.RoleMoveToTarget(this._controlRole, role, true, false);
                }
                return true;
            }
            return false;
        }

        Role GetCanPickUpDrop()
        {
            // Either Lua picks the drop by ID (0 means none) or the nearest drops in a square
            // around the destination tile are searched.
            if (RoleSetting.USE_CUSTOM_PICKUP_FILTER)
            {
                int roleID = GameLuaHelper.GetCanPickUpDrop(this._controlRole.roleData.destPosition.x, this._controlRole.roleData.destPosition.y);
                if (roleID != 0)
                    return GameModules.role.GetRoleByID(roleID);
            }
            else
            {
                List<Role> targets = GameModules.role.GetNearestTargets(this._controlRole.roleData.destPosition, new EnumSpriteType[] { EnumSpriteType.drop }, RoleSetting.AUTO_PICK_UP_SIZE, RoleSetting.AUTO_PICK_UP_SIZE);
                if (targets.Count > 0)
                {
                    // The nearest drop first, and the first one on a moveable tile that the Lua
                    // filter accepts is taken.
                    targets.Sort(RoleDistSortFunc);
                    foreach (Role target in targets)
                    {
                        if (GameModules.map.GetMoveable(target.roleData.position))
                        {
                            if (this.PickUpDropFilter(target))
                                return target;
                        }
                    }
                }
            }
            return null;
        }

        bool PickUpDropFilter(Role role)
        {
            return GameLuaHelper.PickUpDropFilter(role.roleData.id);
        }

        void PickUpDropItem(bool filter)
        {
            Role hitRole = RoleManager.inst.GetRoleByPosAndType(this._controlRole.roleData.position, EnumSpriteType.drop);
            if (hitRole != null)
                this.PickUpDropItemInner(hitRole, filter);
        }

        void PickUpDropItemInner(Role role, bool filter)
        {
            GameLuaHelper.PickUpDropRole(role.roleData.id, filter);
        }

        int RoleDistSortFunc(Role roleA, Role roleB)
        {
            // Distance is the larger of the x and y gaps between destination tiles. Example: A
            // differs by (3,1) and B by (2,2), so a = 3, b = 2 and the result 1 places B first.
            int dxA = Math.Abs(roleA.roleData.destPosition.x - this._controlRole.roleData.destPosition.x);
            int dyA = Math.Abs(roleA.roleData.destPosition.y - this._controlRole.roleData.destPosition.y);

            int dxB = Math.Abs(roleB.roleData.destPosition.x - this._controlRole.roleData.destPosition.x);
            int dyB = Math.Abs(roleB.roleData.destPosition.y - this._controlRole.roleData.destPosition.y);

            int a = dxA > dyA ? dxA : dyA;
            int b = dxB > dyB ? dxB : dyB;

            if (a > b)
                return 1;
            if (a < b)
                return -1;
            return 0;
        }

        bool HandleAutoFight()
        {
            // A dead target, or one no longer allowed for auto fight, is dropped before choosing
            // again.
            if (this._attackTarget != null)
            {
                if (!this._attackTarget.roleData.isAlive || !this._attackTarget.roleData.canBeAutoFightTarget)
                    this._attackTarget = null;
            }
            if (this._attackTarget == null)
            {
                // The lock target is preferred; otherwise Lua picks one by ID. -1 means skip this
                // tick entirely, including the no-target handler, while 0 or an unknown ID leaves
                // no target.
                if (this._lockTarget != null && this._lockTarget.roleData.isAlive && this._lockTarget.roleData.canBeAutoFightTarget)
                {
                    this._attackTarget = this._lockTarget;
                }
                else
                {
                    int targetID = GameLuaHelper.GetAutoFightTarget();
                    if (targetID == -1)
                        return true;
                    if (targetID > 0)
                        this._attackTarget = RoleManager.inst.GetRoleByID(targetID);
                }
            }
            if (this._attackTarget != null)
            {
                // The lock follows the attack target, so the focus always shows what auto fight is
                // hitting.
                LockTarget(this._attackTarget);
                GameModules.role.RoleAutoAttackTarget(this._controlRole, this._attackTarget, true, false);
            }
            else
            {
                GameLuaHelper.HandleAutoFightNoTarget();
            }

            // Always returns true, so auto fight always uses the tick once it is reached.
            return true;
        }

        void HandleNoAction()
        {
            // Reached only when the role is idle and no higher-priority handler acted.
            if (this._autoMoveController.hasNode)
            {
                MapMoveNode node = this._autoMoveController.nextNode;
                // A blocked next node makes the role find a new path to the stored destination.
                if (!GameModules.map.GetMoveable(node.node.x, node.node.y))
                {
                    this.MoveToDestinationFindPath();
                    return;
                }
                if (GameModules.role.RoleMoveToPosition(this._controlRole, new MapPos(node.node.x, node.node.y), ActionDirection.NONE, this._controlRole.roleData.moveTime, node.walk, false))
                {
                    // A node is consumed only when the move has actually been started, and its
                    // marker is removed from the map display as well.
                    this._autoMoveController.RemoveNextNode();
                    GameLuaHelper.MapRemoveMovePathPoint(node.node.x, node.node.y);
                    if (!this._autoMoveController.hasNode)
                    {
                        // When the node path is used up, StopAutoMove must come before finishing
                        // the map route. The route's callback may start a new move, and that sets
                        // _isAutoMove again.
                        this.StopAutoMove();

                        // The route finishes here only when no map waypoints remain; otherwise
                        // this branch does not start the next leg.
                        if (this._mapMoveController.isFinish)
                        {
                            this.FinishFindPath();
                        }
                    }
                    // This interval is measured against App.timerManager.time, but the stamp
                    // written in HandleTouchRole and just below comes from Time.realtimeSinceStartup.
                    if (App.timerManager.time - this._lastPickUpTime >= RoleSetting.AUTO_PICK_UP_INTERVAL)
                    {
                        this._lastPickUpTime = Time.realtimeSinceStartup;
                        // Picks up a drop under the role without the filter, throttled by
                        // AUTO_PICK_UP_INTERVAL.
                        this.PickUpDropItem(false);
                    }
                }
            }
            else
            {
                // With no path to walk, a drop under the role is picked up through the filter, and
                // any current attack target keeps being attacked.
                if (Time.realtimeSinceStartup - this._lastAutoPickUpTime >= RoleSetting.AUTO_PICK_UP_INTERVAL)
                {
                    this._lastAutoPickUpTime = Time.realtimeSinceStartup;
                    this.PickUpDropItem(true);
                }
                if (this._attackTarget != null)
                {
                    GameModules.role.RoleAutoAttackTarget(this._controlRole, this._attackTarget, true, false);
                }
            }
            // Set only by StartIdleAutoPickup, which StartAutoFight calls; the filter flag is
            // passed through to the pick-up.
            if (this.isAutoPickup)
            {
                if (this.HandleAutoPickUp(true))
                    return;
            }
            // The idle handler runs only when Lua declines an auto task and MAX_IDLE_TIME has
            // passed; resetting the stamp limits it to once per interval.
            if (!GameLuaHelper.CheckDoAutoTask())
            {
                if (Time.realtimeSinceStartup - this._lastActiveTime >= RoleSetting.MAX_IDLE_TIME)
                {
                    this._lastActiveTime = Time.realtimeSinceStartup;

                    GameLuaHelper.HandleIdleState();
                }
            }
        }

        public void MoveToMapPointFindPath(int mapPointID, System.Action callback = null)
        {
            // An unknown point ID does nothing, and the callback is not invoked.
            MapPointCFG cfg = App.tableManager.GetTxtDataTable<MapPointCFG>("MapPointCFG", mapPointID);
            if (cfg != null)
                this.MoveToMapPositionFindPath(cfg.MapID, cfg.mapPos, cfg.Offset, callback);
        }
        //--------------------------------
        /// <summary>
        /// 寻路到地图点
        /// </summary>
        public void MoveToMapPositionFindPath(int mapID, MapPos position, int offset = 0, System.Action callback = null)
        {
            // Without a live role the request is ignored and the callback is dropped.
            if (IsLockMove())
                return;
            // The target is cloned before the random offset is added, so the caller's position is
            // left unchanged. The EqualsRange check below compares against the position without the
            // offset.
            List<MapPos> path = GameModules.map.FindMapPath(mapID, position.Clone().AddRandomOffset(offset));
            if (path == null)
            {
                // No route shows a notice, and the callback is dropped.
                GameLuaHelper.ShowFixedNoticeByLID(0);
                return;
            }
            // Example: with offset 2 and the role already within 2 tiles of position, the callback
            // runs at once and neither controller is started.
            if (path.Count == 1)
            {
                if (this._controlRole.roleData.destPosition.EqualsRange(position, offset))
                {
                    if (callback != null)
                        callback();
                    callback = null;
                    return;
                }
            }
            // Replaces any earlier callback; FinishFindPath then starts the first leg.
            this._callback = callback;
            this._mapMoveController.Start(mapID, position, path);
            this.FinishFindPath();
        }

        /// <summary>
        /// 移动到指定坐标、寻路、攻击指定怪物
        /// </summary>
        /// <param name="autoFight">是否自动战斗</param>
        public void MoveToPositionThenAttackTarget(MapPos position, int spriteID, bool autoFight = false)
        {
            // The ID is stored before the trip, so AddRole locks the role as soon as it appears.
            // On arrival the closure locks it with force, makes it the attack target and can start
            // auto fight.
            this._lockTargetID = spriteID;
            this.MoveToPositionFindPath(position, 0, () =>
            {
                Role role = RoleManager.inst.GetRoleByID(spriteID);
                if (role != null)
                    this.LockTarget(role, true, true);
                if (autoFight)
                    this.StartAutoFight();
            });
        }

        /// <summary>
        /// 寻路到当前地图坐标
        /// </summary>
        public void MoveToPositionFindPath(MapPos position, int offset = 0, System.Action callback = null)
        {
            // Uses the current map's ID.
            MoveToMapPositionFindPath(GameModules.map.mapCfg.ID, position, offset, callback);
        }

        public void MoveToDestinationFindPath()
        {
            // Does nothing when no destination is stored or the role cannot move.
            if (this._autoMoveController.destination.isNone)
                return;
            if (IsLockMove())
                return;
            this.AutoMoveToPosition(this._autoMoveController.destination);
        }

        public void AutoMoveToPosition(MapPos position, bool isWalk = true)
        {
            // Any explicit walk ends auto fight.
            this.StopAutoFight();

            if (!this._autoMoveController.hasNode)
            {
                // With no nodes left and the same destination already stored, no new path is
                // requested.
                if (!this._autoMoveController.destination.isNone && this._autoMoveController.destination == position)
                    return;
            }
            // The path starts from destPosition, the tile the role is moving to, not its current
            // tile.
            this.StartAutoMove(GameModules.map.FindNodePath(this._controlRole.roleData.destPosition.x, this._controlRole.roleData.destPosition.y,
               position.x, position.y, isWalk), position);
        }

        void FinishFindPath()
        {
            // The map route is done when no waypoint is left. It also counts as done when only one
            // waypoint is left and the role already stands on it. The callback is cleared before it
            // runs, so it fires at most once and a route it starts keeps its own callback.
            if (this._mapMoveController.isFinish || (this._mapMoveController.path.Count == 1 && this._controlRole.roleData.destPosition == this._mapMoveController.nextPos))
            {
                this._mapMoveController.Stop();
                System.Action callback = this._callback;
                this._callback = null;
                if (callback != null)
                    callback();
            }
            else
            {
                if (!this._mapMoveController.isFinish)
                {
                    // Example: waypoints [A, B] with the role not at A: A is popped, B remains, so
                    // the role walks to A; on the final waypoint, if the role already stands on
                    // it, TryToTriggerTransfer is called instead.
                    MapPos nextPos = this._mapMoveController.nextPos;
                    this._mapMoveController.RemoveNextPos();

                    if (this._mapMoveController.isFinish && this._controlRole.roleData.destPosition == nextPos)
                        GameModules.map.TryToTriggerTransfer();
                    else
                        this.AutoMoveToPosition(nextPos);
                }
            }
        }

        public bool CheckAutoMoveDest(int mapID, int mapX, int mapY)
        {
            // Only true while auto moving and when the map route's map and target tile match
            // exactly.
            if (!this._isAutoMove)
                return false;
            return this._mapMoveController.mapID == mapID && this._mapMoveController.destPos.x == mapX && this._mapMoveController.destPos.y == mapY;
        }

        //--------------------------------
        //  RoleMapListener
        //--------------------------------
        public void OnRolePositionChanged(Role role, Vector2 pos)
        {
            // The map scrolls only for the controlled role.
            if (this._controlRole == role)
                GameModules.map.MoveMap(pos);
        }

        //--------------------------------
        //  RoleActionListener
        //--------------------------------
        public void OnRoleActionStart(Role role, IRoleAction action)
        {

        }

        public void OnRoleActionComplete(Role role, IRoleAction action)
        {
            // Only the controlled role's actions update the scene, the pick-up stamp and the idle
            // timer.
            if (role.isControlRole)
            {
                if (action.moveable)
                {
                    int enterType;
                    // The enter type passed to the scene is move for walk and run actions, and
                    // normal otherwise, including attacks.
                    if (action is AttackAction)
                        enterType = MapEnterType.normal;
                    else
                    {
                        // Moveable actions other than attacks are read as MoveAction to get their
                        // action type.
                        int actionID = (action as MoveAction).action;
                        if (actionID == RoleActionType.WALK || actionID == RoleActionType.RUN)
                            enterType = MapEnterType.move;
                        else
                            enterType = MapEnterType.normal;
                    }
                    GameLuaHelper.MapUpdatePosition(role.roleData.destPosition.x, role.roleData.destPosition.y, role.roleData.direction_int);
                    GameModules.scene.SetMapPosition(role.roleData.destPosition, enterType);

                    // Pick-ups wait at least AUTO_PICK_UP_INTERVAL after each completed step.
                    this._lastAutoPickUpTime = Time.realtimeSinceStartup;
                }
                // Any completed action of the controlled role, moving or not, restarts the idle
                // timer.
                this._lastActiveTime = Time.realtimeSinceStartup;
            }
        }
    }
}
