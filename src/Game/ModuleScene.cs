/*
 * Connects role model events and server-driven role updates to the visible roles, map walkability
 * and map decorations, and answers the asset manager's auto-clear check. Show and Remove attach
 * and detach the listeners for role add and remove events. OnAddRole either creates a role at once
 * or queues it in a list and a dictionary keyed by id. A per-frame Update, registered by
 * ShowScene, then lets queued roles enter once their enter time has passed. Most public methods
 * look up RoleData in GameModels.role and/or a Role in GameModules.role by id, and act only when
 * that lookup succeeds. Two string sets, the ignore set and the prewarm set, feed CheckAutoClear
 * through the delegate assigned in Init.
 */
using Framework;
using System.Collections.Generic;

namespace Game
{
    public class ModuleScene : AbstractModule
    {
        /// <summary>
        /// Queued roles keyed by id. This stays in step with _delayRoleList, so a queued role can
        /// be found and dropped by id before it ever enters.
        /// </summary>
        private Dictionary<int, RoleData> _delayRoleDict;
        /// <summary>
        /// Keeps the queue order for the per-frame pass. AddDelayRoles walks it from the end, so
        /// the most recently queued ready roles enter first.
        /// </summary>
        private List<RoleData> _delayRoleList;

        /// <summary>
        /// Holds asset ids and action URLs for which CheckAutoClear answers true. AddIgnoreAsset,
        /// AddIgonreList and prewarming all write to this one set, so a string added by two paths
        /// is a single entry and one removal drops it.
        /// </summary>
        private HashSet<string> _assetIgnoreList;
        /// <summary>
        /// Every URL here is also added to _assetIgnoreList, which lets the parameterless
        /// ClearPrewarmRoleHairRes undo prewarming without knowing the resource ID.
        /// </summary>
        private HashSet<string> _prewarmResUrlList; //预加载资源

        public ModuleScene(string moduleName) : base(moduleName)
        {

        }

        protected override void Init()
        {
            base.Init();
            _delayRoleDict = new Dictionary<int, RoleData>();
            _delayRoleList = new List<RoleData>();

            _assetIgnoreList = new HashSet<string>();
            _prewarmResUrlList = new HashSet<string>();

            // The assignment replaces any delegate the asset manager held, so from here on this
            // module answers the asset manager's auto-clear check.
            App.assetManager.checkAutoClearDelegate = CheckAutoClear;
        }

        protected override void Show()
        {
            base.Show();
            // Listeners are attached only while the module is shown. Remove detaches the same
            // handlers, so role add and remove events before Show or after Remove reach neither
            // the queue nor the view.
            GameModels.role.AddEventListener(ModelRoleEventArgs.ADD_ROLE, OnAddRole);
            GameModels.role.AddEventListener(ModelRoleEventArgs.REMOVE_ROLE, OnRemoveRole);
        }

        protected override void Remove()
        {
            base.Remove();
            GameModels.role.RemoveEventListener(ModelRoleEventArgs.ADD_ROLE, OnAddRole);
            GameModels.role.RemoveEventListener(ModelRoleEventArgs.REMOVE_ROLE, OnRemoveRole);
        }

        public void ResetGame()
        {
            // Empties the delay queue so that no queued role enters after a reset.
            // _prewarmResUrlList is not cleared here, so it can still list URLs that are no longer
            // in the ignore set.
            _delayRoleDict.Clear();
            _delayRoleList.Clear();

            _assetIgnoreList.Clear();
        }

        public void AddIgnoreAsset(string id)
        {
            _assetIgnoreList.Add(id);
        }

        public void RemoveIgnoreAsset(string id)
        {
            _assetIgnoreList.Remove(id);
        }

        public void RemoveAllIgnoreAssets()
        {
            _assetIgnoreList.Clear();
        }

        //自动清理检测
        public bool CheckAutoClear(IAsset asset)
        {
            // Without a control role this returns false for every asset, including those in the
            // ignore set. Otherwise it returns true for an action asset whose action ID matches
            // any of the control role's seven avatar IDs (shadow, default clothes, clothes,
            // weapon, wing, hat, hair). It also returns true for any asset whose id is in the
            // ignore set.
            if(GameModules.role.controlRole != null)
            {
                if (asset is ActionAsset)
                {
                    ActionData actionData = (asset as ActionAsset).actionData;
                    RoleAvatar roleAvatar = GameModules.role.controlRole.roleData.avatar;
                    if (actionData.actionID == roleAvatar.shadowResID || actionData.actionID == roleAvatar.defaultClothesID || actionData.actionID == roleAvatar.clothesResID || actionData.actionID == roleAvatar.weaponResID || actionData.actionID == roleAvatar.wingResID || actionData.actionID == roleAvatar.hatResID || actionData.actionID == roleAvatar.hairResID)
                    {
                        return true;
                    }
                }

                if (_assetIgnoreList.Contains(asset.id))
                {
                    return true;
                }
            }
            return false;
        }

        public void ShowScene()
        {
            // Update runs through the timer manager's frame loop only between ShowScene and
            // RemoveScene. Outside that window, queued roles stay queued.
            App.timerManager.RegisterFrameLoop(1, Update);
        }

        public void RemoveScene()
        {
            // Stops the per-frame pass. Queued roles remain in the queue until ShowScene registers
            // Update again.
            App.timerManager.Unregister(Update);
        }

        private void Update()
        {
            AddDelayRoles();
        }

        private void AddDelayRoles()
        {
            if (_delayRoleList.Count > 0)
            {
                // The time is read once, so every role in this pass is compared against the same
                // clock value.
                double time = App.timerManager.time;
                int count = 0;
                // Walks backwards so that removing the current item does not shift entries not yet
                // visited. At most RoleSetting.DELAY_ENTER_MAX_COUNT roles enter per frame. For
                // example, with a cap of 2 and five ready roles, two enter now and the rest enter
                // on later frames.
                for (int i = _delayRoleList.Count - 1; i >= 0; --i)
                {
                    RoleData roleData = _delayRoleList[i];
                    if (time >= roleData.enterTime)
                    {
                        // The role is removed from both collections before AddRole, so the list
                        // and the dictionary stay in step.
                        _delayRoleList.Remove(roleData);
                        _delayRoleDict.Remove(roleData.id);
                        AddRole(roleData);
                        count++;
                    }
                    if (count >= RoleSetting.DELAY_ENTER_MAX_COUNT)
                    {
                        break;
                    }
                }
            }
        }

        public void ShowMyRole(int mapID, int mapX, int mapY, int reason, int show = 1)
        {
            RoleData roleData = GameModels.role.myRole;
            Role role = GameModules.role.GetRoleByID(roleData.id);
            // The local player's role is created only on the first call, and it becomes the
            // control role. Later calls reuse it and only move it to the model's position and
            // direction.
            if (role == null)
            {
                role = GameModules.role.CreateRole(roleData);
                GameModules.role.SetControlRole(role);
                GameModules.role.AddRole(role);
            }
            GameModules.role.RoleSetPosition(role, roleData.position, roleData.direction);

            // A player who is already dead in the model is shown dead after the map change.
            if (!roleData.isAlive)
            {
                GameModules.role.RoleDead(role, false);
            }

            EnumPosChangeReason posChangeReason = (EnumPosChangeReason)reason;
            // The controller is frozen for RoleSetting.MAP_CHANGE_FROZEN_TIME whatever the reason,
            // before the item or teleport branch.
            GameModules.role.controller.SetFrozenTime(RoleSetting.MAP_CHANGE_FROZEN_TIME);
            // For item or teleport moves, automatic play stops and the controller's callback runs
            // after 0.5 seconds; for any other reason the controller resets the role.
            if(posChangeReason == EnumPosChangeReason.item || posChangeReason == EnumPosChangeReason.teleport)
            {
                GameModules.role.StopAuto();
                GameModules.role.controller.DelayExecuteCallback(0.5f);
            }
            else
            {
                GameModules.role.controller.ResetRole();
            }

            // show is passed through, so a caller that passes 0 skips local decorations.
            ShowLocalDecos(show);
        }

        public void ShowLocalDecos(int show)
        {
            if (show == 0)
            {
                return;
            }

            //显示地编装饰物
            List<MapUnit> localOrnas = GameModules.map.mapCfg.mapData.ornas;
            // Adds every decoration unit from the current map's config, with no area filter.
            foreach (MapUnit mapUnit in localOrnas)
            {
                GameModules.role.AddLocalDeco(mapUnit);
            }
        }

        public void ShowLocalDecoByPropertyName(string propertyName)
        {
            //显示地编装饰物
            List<MapUnit> localOrnas = GameModules.map.mapCfg.mapData.ornas;
            // Matches by exact name and adds every unit with that name, not just the first one.
            foreach (MapUnit mapUnit in localOrnas)
            {
                if (mapUnit.name == propertyName)
                {
                    GameModules.role.AddLocalDeco(mapUnit);
                }
            }
        }

        //显示某一区域的地编装饰物
        public void ShowAreaLocalDecos(string name, int show)
        {
            // A show of 0 or an unknown area name does nothing. Otherwise only units whose map
            // coordinates fall inside the area are added.
            if (show == 0)
            {
                return;
            }

            MapArea area = GameModules.map.mapCfg.mapData.GetArea(name);
            if (area == null)
            {
                return;
            }

            List<MapUnit> localOrnas = GameModules.map.mapCfg.mapData.ornas;
            foreach (MapUnit mapUnit in localOrnas)
            {
                if (area.CheckInArea(mapUnit.mapX, mapUnit.mapY))
                {
                    GameModules.role.AddLocalDeco(mapUnit);
                }
            }
        }

        //移除某一区域的地编装饰物
        public void RemoveAreaLocalDecos(string name)
        {
            // Does the reverse of ShowAreaLocalDecos for the same area test, but removes through
            // DecoManager and takes no show flag. An unknown area name removes nothing.
            MapArea area = GameModules.map.mapCfg.mapData.GetArea(name);
            if (area == null)
            {
                return;
            }

            List<MapUnit> localOrnas = GameModules.map.mapCfg.mapData.ornas;
            foreach (MapUnit mapUnit in localOrnas)
            {
                if (area.CheckInArea(mapUnit.mapX, mapUnit.mapY))
                {
                    DecoManager.inst.RemoveObjectByMapUnit(mapUnit);
                }
            }
        }

        public void SetMapPosition(MapPos position, int enterType)
        {
            GameModules.map.SetMapPosition(position, enterType);
            // The viewport refresh comes after the map move, so decorations are refreshed for the
            // new map position.
            DecoManager.inst.RefreshViewport();
        }

        public void AddRole(RoleData roleData)
        {
            // The role is created, registered and placed before any pose or action is applied to
            // it.
            Role role = GameModules.role.CreateRole(roleData);
            GameModules.role.AddRole(role);
            GameModules.role.RoleSetPosition(role, roleData.position, roleData.direction);

            // Only role-type data that is dead gets the dead pose, and it then skips the birth and
            // state actions entirely.
            if (roleData.isRole && !roleData.isAlive)
            {
                GameModules.role.RoleDead(role, false, roleData.direction);
            }
            else
            {
                // Birth plays before the state switch, so an activating unit still gets its birth
                // action first.
                if (roleData.enterType == EnumSpriteEnter.birth)
                {
                    role.OnBirth();
                }

                switch (roleData.spriteState)
                {
                    case EnumSpriteState.activating:
                        // For non-person roles, the cast reads activeTime from UnitRoleData.
                        // Person roles in the activating state just idle.
                        if (roleData.isNotPersonRole)
                        {
                            GameModules.role.RoleActive(role, (roleData as UnitRoleData).activeTime);
                        }
                        else
                        {
                            role.DoIdleAction(roleData.direction);
                        }
                        break;
                    case EnumSpriteState.collect:
                        role.DoIdleAction(roleData.direction);
                        break;
                    default:
                        role.DoIdleAction(roleData.direction);
                        break;
                }
            }

            // Person roles and non-person roles use different crossing checks, CantCrossPlayer and
            // CantCrossMonster. Walkability at the cell is updated only when that check is true,
            // and the same pattern recurs in OnRemoveRole, RoleMove and RoleDead.
            if (roleData.isPerson)
            {
                if (GameModules.map.CantCrossPlayer(roleData.position))
                {
                    GameModules.map.UpdateWalkable(roleData.position);
                }
            }
            else if (roleData.isNotPersonRole)
            {
                if (GameModules.map.CantCrossMonster(roleData.position))
                {
                    GameModules.map.UpdateWalkable(roleData.position);
                }
            }
        }

        public void RemoveDelayRole(RoleData roleData)
        {
            // Removing an id that is not queued does nothing. The dictionary lookup avoids
            // scanning the list in that case.
            if (_delayRoleDict.ContainsKey(roleData.id))
            {
                _delayRoleDict.Remove(roleData.id);
                _delayRoleList.Remove(roleData);
            }
        }

        private void OnAddRole(EventArguments eventArguments)
        {
            RoleData roleData = ((ModelRoleEventArgs)eventArguments).roleData;
            bool delayEnter = roleData.delayEnter;
            //自己进入游戏不延迟. 怪与怪则延迟进入
            if (GameModules.role.controlRole != null && delayEnter && roleData.isMonster)
            {
                // A monster arriving while a control role exists is compared with the local
                // player's position. The offset is made absolute on each axis, and if either axis
                // is under RoleSetting.DELAY_ENTER_SIZE the monster enters at once. For example,
                // with a size of 10, an offset of (-3, 40) becomes (3, 40) and enters immediately
                // because 3 < 10, while (12, 15) stays delayed.
                MapPos pos = roleData.position - GameModels.role.myRole.position;
                if (pos.x < 0)
                {
                    pos.x = -pos.x;
                }
                if (pos.y < 0)
                {
                    pos.y = -pos.y;
                }

                if (pos.x < RoleSetting.DELAY_ENTER_SIZE || pos.y < RoleSetting.DELAY_ENTER_SIZE)
                {
                    delayEnter = false;
                }
            }

            // Roles that stay delayed get an absolute enterTime on the timer clock. A delayTime of
            // 0 makes the role ready on the next frame pass.
            if (delayEnter)
            {
                if (roleData.delayTime == 0)
                {
                    roleData.enterTime = App.timerManager.time;
                }
                else
                {
                    roleData.enterTime = App.timerManager.time + roleData.delayTime;
                }

                // A same-id entry is replaced in both the dictionary and the list.
                _delayRoleList.RemoveAll(r => r.id == roleData.id);
                // Assigning through the indexer overwrites an existing id instead of throwing.
                _delayRoleDict[roleData.id] = roleData;
                _delayRoleList.Add(roleData);
            }
            else
            {
                AddRole(roleData);
            }
        }

        private void OnRemoveRole(EventArguments eventArguments)
        {
            RoleData roleData = ((ModelRoleEventArgs)eventArguments).roleData;
            // The queued copy is dropped first, so a role removed before its enter time never
            // appears.
            RemoveDelayRole(roleData);

            Role role = GameModules.role.GetRoleByID(roleData.id);
            if (role != null)
            {
                GameModules.role.RemoveRole(roleData.id);
                // Walkability is refreshed at realPosition, the target cell set by RoleMove, and
                // only for living roles.
                if (roleData.isAlive)
                {
                    if (roleData.isPerson)
                    {
                        if (GameModules.map.CantCrossPlayer(roleData.realPosition))
                        {
                            GameModules.map.UpdateWalkable(roleData.realPosition);
                        }
                    }
                    else if (roleData.isNotPersonRole)
                    {
                        if (GameModules.map.CantCrossMonster(roleData.realPosition))
                        {
                            GameModules.map.UpdateWalkable(roleData.realPosition);
                        }
                    }
                }
            }
        }

        public void UpdateRoleAvatar(int roleID)
        {
            Role role = GameModules.role.GetRoleByID(roleID);
            if (role != null)
            {
                role.RefreshAvatar();
            }
        }

        public void UpdateRoleState(int roleID, int roleState, int lastState)
        {
            RoleData roleData = GameModels.role.GetRoleByID(roleID);
            // The state is stored on the data even when the role has no view.
            if (roleData != null)
            {
                roleData.spriteState_int = roleState;

                Role role = GameModules.role.GetRoleByID(roleID);
                if (role != null)
                {
                    // activating restarts activation with an active time of 0, and mine refreshes
                    // the avatar. Returning to normal refreshes the avatar only when the previous
                    // state was mine, and collect changes nothing visible.
                    switch (roleData.spriteState)
                    {
                        case EnumSpriteState.activating:
                            GameModules.role.RoleActive(role, 0);
                            break;
                        case EnumSpriteState.mine:
                            role.RefreshAvatar();
                            break;
                        case EnumSpriteState.collect:
                            break;
                        case EnumSpriteState.normal:
                            switch ((EnumSpriteState)lastState)
                            {
                                case EnumSpriteState.mine:
                                    role.RefreshAvatar();
                                    break;
                                case EnumSpriteState.collect:
                                    break;
                            }
                            break;
                    }

                    // Whatever the state, a role that is dead in the data but not yet in the DEAD
                    // action state is played dying.
                    if (!roleData.isAlive && roleData.state != RoleActionState.DEAD)
                    {
                        GameModules.role.RoleDead(role, true);
                    }
                }
            }
        }

        public void RoleMove(int roleID, int x, int y, int tx, int ty, int type, int reason, int param, int dir)
        {
            RoleData roleData = GameModels.role.GetRoleByID(roleID);
            if (roleData != null)
            {
                MapPos mapPos = new MapPos(x, y);
                MapPos mapRealPos = new MapPos(tx, ty);

                Role role = GameModules.role.GetRoleByID(roleID);
                // A role with data but no view only has its data position set to the target (tx,
                // ty), so when it is created later it appears at the destination.
                if (role == null)
                {
                    roleData.position = mapRealPos;
                    return;
                }

                // From here on, position is the start cell (x, y) and realPosition is the target
                // (tx, ty). For living roles, both cells get a walkability check.
                roleData.position = mapPos;
                roleData.realPosition = mapRealPos;
                EnumMoveType moveType = (EnumMoveType)type;
                EnumPosChangeReason reasonType = (EnumPosChangeReason)reason;

                RoleManager.inst.ChangeRolePosition(role, mapPos, mapRealPos);
                if (role.roleData.isAlive)
                {
                    if (role.roleData.isPerson)
                    {
                        if (GameModules.map.CantCrossPlayer(mapPos))
                        {
                            GameModules.map.UpdateWalkable(mapPos);
                        }
                        if (GameModules.map.CantCrossPlayer(mapRealPos))
                        {
                            GameModules.map.UpdateWalkable(mapRealPos);
                        }
                    }
                    else if (role.roleData.isNotPersonRole)
                    {
                        if (GameModules.map.CantCrossMonster(mapPos))
                        {
                            GameModules.map.UpdateWalkable(mapPos);
                        }
                        if (GameModules.map.CantCrossMonster(mapRealPos))
                        {
                            GameModules.map.UpdateWalkable(mapRealPos);
                        }
                    }
                }

                switch (moveType)
                {
                    case EnumMoveType.walk:
                    case EnumMoveType.run:
                        // A pending move or attack sync is stopped and the role is snapped to the
                        // start cell, so the new move starts from the position the server sent.
                        if (role.HasDelayActionCommand(typeof(ACMoveToPosition)) || role.HasDelayActionCommand(typeof(ACAttackSyn)))
                        {
                            role.StopActionCommand(true);
                            GameModules.role.RoleSetPosition(role, mapPos);
                        }
                        // moveType == walk selects walking, and run passes false. Dead roles still
                        // move and then get the dead pose.
                        GameModules.role.RoleMoveToPosition(role, mapRealPos, ActionDirection.NONE, role.roleData.moveTime, moveType == EnumMoveType.walk);

                        if (!role.roleData.isAlive)
                        {
                            GameModules.role.RoleDead(role, true);
                        }
                        break;
                    case EnumMoveType.transfer:
                        // A transfer snaps the role straight to the target. Only living roles have
                        // their commands stopped first.
                        if (role.roleData.isAlive)
                        {
                            role.StopActionCommand(true);
                        }
                        GameModules.role.RoleSetPosition(role, mapRealPos, ActionDirection.NONE, false);
                        // For the control role, item and teleport transfers are handled the same
                        // way as in ShowMyRole, after a RoleSetting.TRANSFER_FROZEN_TIME freeze.
                        if (role.isControlRole)
                        {
                            GameModules.role.controller.SetFrozenTime(RoleSetting.TRANSFER_FROZEN_TIME);
                            if (reasonType == EnumPosChangeReason.item || reasonType == EnumPosChangeReason.teleport)
                            {
                                GameModules.role.StopAuto();
                                GameModules.role.controller.DelayExecuteCallback(0.5f);
                            }
                            else
                            {
                                // For non-item transfers the controller resumes automatic movement
                                // by repathing, leaves auto fight as is, or otherwise resets the
                                // role.
                                GameModules.role.controller.ClearDelayExecuteCallback();
                                // These breaks leave the switch, so ResetRole runs only when
                                // neither auto move nor auto fight is active.
                                if (GameModules.role.controller.isAutoMove)
                                {
                                    GameModules.role.controller.MoveToDestinationFindPath();
                                    break;
                                }
                                if (GameModules.role.controller.isAutoFight)
                                {
                                    break;
                                }

                                GameModules.role.controller.ResetRole();
                            }
                        }
                        break;
                    // be_crash and crash both stop the control role's auto move and the role's
                    // current commands. be_crash hands both cells to RoleBeCrash. crash passes
                    // param where RoleAttack passes skillResID, together with dir and
                    // RoleSetting.ROLE_CRASH_TIME.
                    case EnumMoveType.be_crash:
                        if (role.isControlRole)
                        {
                            GameModules.role.controller.StopAutoMove();
                        }
                        role.StopActionCommand(true);
                        GameModules.role.RoleBeCrash(role, mapPos, mapRealPos, true);
                        break;
                    case EnumMoveType.crash:
                        if (role.isControlRole)
                        {
                            GameModules.role.controller.StopAutoMove();
                        }
                        role.StopActionCommand(true);
                        GameModules.role.RoleAttackSyn(role, param, (ActionDirection)dir, null, null, mapPos, mapRealPos, RoleSetting.ROLE_CRASH_TIME, true);
                        break;
                    case EnumMoveType.be_fly:
                        // be_fly acts only when the data's beFly flag is set. Otherwise only the
                        // data positions and walkability change.
                        if (roleData.beFly)
                        {
                            role.StopActionCommand(true);
                            GameModules.role.RoleBeCrash(role, mapPos, mapRealPos, true);
                        }
                        break;
                }
            }
        }

        public void RoleResetPosition(int roleID, int x, int y)
        {
            Role role = GameModules.role.GetRoleByID(roleID);
            if (role != null)
            {
                // The role is stopped and placed first, then the dead pose is re-applied for dead
                // roles. An auto-moving control role then finds a new path from its new cell.
                role.StopActionCommand(true);
                GameModules.role.SetRolePosition(role, new MapPos(x, y));
                if (!role.roleData.isAlive)
                {
                    GameModules.role.RoleDead(role, false);
                }

                if (role.isControlRole && GameModules.role.isAutoMove)
                {
                    GameModules.role.controller.MoveToDestinationFindPath();
                }
            }
        }

        public void RoleAttack(int roleID, int skillResID, int spritePos, int dir, int attackType, int[] attackValues)
        {
            ActionDirection direction = (ActionDirection)dir;
            EnumTargetSelect targetSelect = (EnumTargetSelect)attackType;

            Role role = GameModules.role.GetRoleByID(roleID);//自己播放
            if (role != null)
            {
                // Returns for the control role and for dead attackers. A missing view role falls
                // through, so missiles can still be emitted for it.
                if (role.isControlRole || !role.roleData.isAlive)
                {
                    return;
                }
            }

            if (targetSelect == EnumTargetSelect.target)
            {
                // Only target IDs that currently have a view role are kept. If none remain,
                // nothing is played.
                List<int> values = new List<int>(attackValues.Length);
                foreach (int value in attackValues)
                {
                    Role target = GameModules.role.GetRoleByID(value);
                    if (target != null)
                    {
                        values.Add(value);
                    }
                }

                if (values.Count > 0)
                {
                    if (role != null)
                    {
                        GameModules.role.RoleAttackSyn(role, skillResID, direction, values, null, new MapPos(), new MapPos());
                    }
                    else
                    {
                        // Without an attacker view, the skill's missile-type effects are emitted
                        // from the attacker's data position, raised by RoleSetting.MISSILE_HEIGHT.
                        // Other effect types are skipped, and unknown attacker data stops here.
                        RoleData roleData = GameModels.role.GetRoleByID(roleID);
                        if (roleData == null)
                        {
                            return;
                        }

                        SkillResCFG skillResCfg = App.tableManager.GetTxtDataTable<SkillResCFG>("SkillResCFG", skillResID);
                        List<SkillEffectCFG> skillEffectCfgs = skillResCfg.skillEffectCfgs;
                        for (int i = 0; i < skillEffectCfgs.Count; ++i)
                        {
                            SkillEffectCFG skillEffectCfg = skillEffectCfgs[i];
                            if (skillEffectCfg.effectType == SkillEffectType.MISSILE)
                            {
                                MapPos startPos = roleData.position;
                                UnityEngine.Vector3 missileStart = new UnityEngine.Vector3(startPos.realX, roleData.position.realY + RoleSetting.MISSILE_HEIGHT);
                                GameModules.effect.EmitMissile(skillEffectCfg, missileStart, null, values, null);
                            }
                        }
                    }
                }
            }
            else if (targetSelect == EnumTargetSelect.pos)
            {
                List<MapPos> posValues = new List<MapPos>(attackValues.Length);
                foreach (int value in attackValues)
                {
                    // Each int packs one cell, with x in the high 16 bits and y in the low 16
                    // bits. For example, 0x00050003 gives x = 5 (>> 16) and y = 3 (& 0xffff).
                    posValues.Add(new MapPos(value >> 16, value & 0x0000ffff));
                }

                if (posValues.Count > 0)
                {
                    if (role != null)
                    {
                        GameModules.role.RoleAttackSyn(role, skillResID, direction, null, posValues, new MapPos(), new MapPos());
                    }
                    else
                    {
                        // This branch does no attacker data lookup. The missile start comes from
                        // spritePos, which is packed the same way as the target cells.
                        SkillResCFG skillResCfg = App.tableManager.GetTxtDataTable<SkillResCFG>("SkillResCFG", skillResID);
                        List<SkillEffectCFG> skillEffectCfgs = skillResCfg.skillEffectCfgs;
                        for (int i = 0; i < skillEffectCfgs.Count; ++i)
                        {
                            SkillEffectCFG skillEffectCfg = skillEffectCfgs[i];
                            if (skillEffectCfg.effectType == SkillEffectType.MISSILE)
                            {
                                MapPos startPos = new MapPos(spritePos >> 16, spritePos & 0x0000ffff);
                                UnityEngine.Vector3 missileStart = new UnityEngine.Vector3(startPos.realX, startPos.realY + RoleSetting.MISSILE_HEIGHT);
                                GameModules.effect.EmitMissile(skillEffectCfg, missileStart, null, null, posValues);
                            }
                        }
                    }
                }
            }
            else
            {
                // Any other target mode only plays the attacker's own animation, and only when its
                // view exists.
                if (role != null)
                {
                    GameModules.role.RoleAttackSyn(role, skillResID, direction, null, null, new MapPos(), new MapPos());
                }
            }
        }

        public void RoleFollow(int roleID, int targetID, int minDist, int maxDist)
        {
            Role role = GameModules.role.GetRoleByID(roleID);
            if (role == null)
            {
                return;
            }

            Role target = GameModules.role.GetRoleByID(targetID);
            if (target == null)
            {
                return;
            }

            // Both roles must have views. A control role leaves auto play before its current
            // commands are stopped and the follow starts.
            if (role.isControlRole)
            {
                GameModules.role.StopAuto();
            }

            role.StopActionCommand(false);
            GameModules.role.RoleFollow(role, target, minDist, maxDist);
        }

        public void RoleClickTarget(int targetID, int dist)
        {
            // Clicks always act for the control role. Nothing happens without a control role or a
            // visible target.
            if (GameModules.role.controlRole == null)
            {
                return;
            }

            Role target = GameModules.role.GetRoleByID(targetID);
            if (target == null)
            {
                return;
            }

            GameModules.role.RoleClickTarget(GameModules.role.controlRole, target, dist);
        }

        public void RoleShowDamage(int roleID, int atkRoleID, int type, int val, int atkVal)
        {
            Role role = GameModules.role.GetRoleByID(roleID);
            if (role != null)
            {
                // A hit reaction plays only for living roles that allow it, and only for a
                // negative val. An ACBeAttack that is already running is not started again.
                if (role.roleData.canPlayBeAttackAction && role.roleData.isAlive && val < 0)
                {
                    if (!role.HasActionCommand(typeof(ACBeAttack)))
                    {
                        GameModules.role.RoleBeAttack(role);
                    }
                }
            }
        }

        public void RoleUpdateAvatar(RoleData roleData)
        {
            Role role = GameModules.role.GetRoleByID(roleData.id);
            if (role != null)
            {
                role.RefreshAvatar();
            }
        }

        public void UpdateAllRoleAvatar()
        {
            // The UpdateAll methods act on every role in RoleManager.inst.roleList. The
            // single-role methods do nothing for an id that has no view.
            List<Role> roleList = RoleManager.inst.roleList;
            foreach (Role role in roleList)
            {
                role.RefreshAvatar();
            }
        }

        public void RoleUpdateInfo(RoleData roleData)
        {
            Role role = GameModules.role.GetRoleByID(roleData.id);
            if (role != null)
            {
                role.RefreshInfo();
            }
        }

        public void UpdateAllRoleInfo()
        {
            List<Role> roleList = RoleManager.inst.roleList;
            foreach (Role role in roleList)
            {
                role.RefreshInfo();
            }
        }

        public void RoleUpdateHP(RoleData roleData)
        {
            Role role = GameModules.role.GetRoleByID(roleData.id);
            if (role != null)
            {
                role.RefreshHP();
            }
        }

        //角色外形显隐
        public void RoleUpdateAvatarVisible(RoleData roleData)
        {
            Role role = GameModules.role.GetRoleByID(roleData.id);
            if (role != null)
            {
                role.RefreshAvatarVisible();
            }
        }

        public void UpdateAllRoleAvatarVisible()
        {
            List<Role> roleList = RoleManager.inst.roleList;
            foreach (Role role in roleList)
            {
                role.RefreshAvatarVisible();
            }
        }

        public void UpdateAllRoleShadowVisible()
        {
            List<Role> roleList = RoleManager.inst.roleList;
            foreach (Role role in roleList)
            {
                role.RefreshShadowVisible();
            }
        }

        public void RoleDead(RoleData roleData)
        {
            Role role = GameModules.role.GetRoleByID(roleData.id);
            if (role != null)
            {
                // Walkability is updated at the death cell before the controller and the role
                // module handle the death.
                if (roleData.isPerson)
                {
                    if (GameModules.map.CantCrossPlayer(roleData.position))
                    {
                        GameModules.map.UpdateWalkable(roleData.position);
                    }
                }
                else if (roleData.isNotPersonRole)
                {
                    if (GameModules.map.CantCrossMonster(roleData.position))
                    {
                        GameModules.map.UpdateWalkable(roleData.position);
                    }
                }

                // The controller is told first, and then the role module plays the death.
                GameModules.role.controller.RoleDead(role);
                GameModules.role.RoleDead(role, true, ActionDirection.NONE, true);
            }
        }

        //复活后不走角色死亡队列，新添加该接口用于取消角色死亡状态
        public void RoleAlive(RoleData roleData)
        {
            // Only roles with a view are revived here. Init runs on the data before commands are
            // stopped and the idle action is forced.
            Role role = GameModules.role.GetRoleByID(roleData.id);
            if (role != null)
            {
                role.roleData.Init();
                role.StopActionCommand(true);
                role.DoIdleAction(ActionDirection.NONE, true);
            }
        }

        public void RoleAddLongWeiBuff(int roleID, bool isPlayEffect, float scale, float tweenTime)
        {
            // Both the data and the view must exist for the buff visual to be added. The same
            // lookup order is used for removal.
            RoleData roleData = GameModels.role.GetRoleByID(roleID);
            if (roleData != null)
            {
                Role role = GameModules.role.GetRoleByID(roleData.id);
                if (role != null)
                {
                    role.AddLongWeiBuff(isPlayEffect, scale, tweenTime);
                }
            }
        }

        public void RoleRemoveLongWeiBuff(int roleID)
        {
            RoleData roleData = GameModels.role.GetRoleByID(roleID);
            if (roleData != null)
            {
                Role role = GameModules.role.GetRoleByID(roleData.id);
                if (role != null)
                {
                    role.RemoveLongWeiBuff();
                }
            }
        }

        public void RoleAddBuff(int roleID, int buffID, int value)
        {
            RoleData roleData = GameModels.role.GetRoleByID(roleID);
            if (roleData != null)
            {
                // The data layer decides: only a non-null BuffVo from AddBuff is passed to the
                // view, and nothing is shown if the role has no view.
                BuffVo buffVo = roleData.AddBuff(buffID, value);
                if (buffVo != null)
                {
                    Role role = GameModules.role.GetRoleByID(roleData.id);
                    if (role != null)
                    {
                        role.AddBuff(buffVo);
                    }
                }
            }
        }

        public void RoleRemoveBuff(int roleID, int buffID)
        {
            RoleData roleData = GameModels.role.GetRoleByID(roleID);
            if (roleData != null)
            {
                // RemoveBuff on the data returns the removed BuffVo. A null result means the view
                // has nothing to remove.
                BuffVo buffVo = roleData.RemoveBuff(buffID);
                if (buffVo != null)
                {
                    Role role = GameModules.role.GetRoleByID(roleData.id);
                    if (role != null)
                    {
                        role.RemoveBuff(buffVo);
                    }
                }
            }
        }

        public void RoleUpdateBuff(int roleID, int buffID, int value)
        {
            RoleData roleData = GameModels.role.GetRoleByID(roleID);
            if (roleData != null)
            {
                BuffVo buffVo = roleData.GetBuffByID(buffID);
                if (buffVo != null)
                {
                    // Only the data value changes, and the view is not told.
                    buffVo.value = value;
                }
            }
        }

        public void PlayBrightnessEffect(int roleID, float brightness = 0.5f, float time = 0.2f)
        {
            Role role = GameModules.role.GetRoleByID(roleID);
            // Only a FightRoleObject gets the brightness effect. Other role objects are left
            // unchanged.
            if (role != null && role.roleObject is FightRoleObject)
            {
                ((FightRoleObject)role.roleObject).PlayBrightnessEffect(brightness, time);
            }
        }

        public void AddIgonreList(int resID, int action = RoleActionType.IDLE, int dir = 5)
        {
            // Adds the action URL for one resource, action and direction, which default to idle
            // and direction 5. An unknown resource ID adds nothing.
            RoleResCFG roleResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", resID);
            if (roleResCfg == null)
            {
                return;
            }
            string url = roleResCfg.GetActionUrl(action, (ActionDirection)dir);
            _assetIgnoreList.Add(url);
        }

        public void RemoveIgonreList(int resID, int action = RoleActionType.IDLE, int dir = 5)
        {
            RoleResCFG roleResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", resID);
            if (roleResCfg == null)
            {
                return;
            }
            string url = roleResCfg.GetActionUrl(action, (ActionDirection)dir);

            if (_assetIgnoreList.Contains(url))
            {
                _assetIgnoreList.Remove(url);
            }
        }

        public void PrewarmRoleHairRes(int resID)
        {
            // Loads every direction, UP through MAX inclusive, of six actions for one resource,
            // and records each URL in both sets.
            RoleResCFG roleResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", resID);
            if (roleResCfg != null)
            {
                App.logManager.Info("预加载角色资源：" + resID);
                int[] actionIDs = new int[] { RoleActionType.IDLE, RoleActionType.RUN, RoleActionType.ATTACK, RoleActionType.SKILL, RoleActionType.DEAD, RoleActionType.PREPARE };
                for (int i = 0; i < actionIDs.Length; ++i)
                {
                    for (ActionDirection direction = ActionDirection.UP; direction <= ActionDirection.MAX; ++direction)
                    {
                        string url = roleResCfg.GetActionUrl(actionIDs[i], direction);
                        App.resourceManager.Load(url, LoadType.ACTION, LoadPriority.LV_2, null, true, true, false);
                        _prewarmResUrlList.Add(url);
                        _assetIgnoreList.Add(url);
                    }
                }
            }
        }

        public void ClearPrewarmRoleHairRes(int resID)
        {
            App.logManager.Info("清除预加载角色资源,资源ID：" + resID);
            RoleResCFG roleResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", resID);
            if (roleResCfg != null)
            {
                int[] actionIDs = new int[] { RoleActionType.IDLE, RoleActionType.RUN, RoleActionType.ATTACK, RoleActionType.SKILL, RoleActionType.DEAD, RoleActionType.PREPARE };
                for (int i = 0; i < actionIDs.Length; ++i)
                {
                    for (ActionDirection direction = ActionDirection.UP; direction <= ActionDirection.MAX; ++direction)
                    {
                        // Rebuilds the same URLs as PrewarmRoleHairRes, so it removes exactly what
                        // a prewarm of this resID added. Because the set is shared, this includes
                        // identical entries added through AddIgonreList.
                        string url = roleResCfg.GetActionUrl(actionIDs[i], direction);
                        _prewarmResUrlList.Remove(url);
                        _assetIgnoreList.Remove(url);
                    }
                }
            }
        }

        public void ClearPrewarmRoleHairRes()
        {
            App.logManager.Info("清除预加载角色资源,数量：" + _prewarmResUrlList.Count);
            // Removes every prewarmed URL from the ignore set and then empties the prewarm set.
            // Ignore entries added by other paths stay unless they share a URL.
            foreach (string url in _prewarmResUrlList)
            {
                _assetIgnoreList.Remove(url);
            }
            _prewarmResUrlList.Clear();
        }

        public void RoleAddEnhanceCFG(int roleID, int skillID, int enhanceID)
        {
            RoleData roleData = GameModels.role.GetRoleByID(roleID);
            if (roleData != null)
            {
                // Only the data changes, and unknown role IDs are ignored.
                roleData.AddEnhanceCFG(skillID, enhanceID);
            }
        }
    }
}
