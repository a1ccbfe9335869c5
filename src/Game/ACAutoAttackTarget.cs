/*
 * Runs automatic combat against one target. Each pass asks GameLuaHelper for a skill and attacks
 * if the target is in range. Otherwise it takes one move step toward the target, and that step
 * calls ExecuteAction again when it ends, so the target and range are checked anew each step. The
 * loop stops on an attack, when the target is dead or removed, or when no move can be made.
 */
using Framework;
using UnityEngine;

namespace Game
{
    public class ACAutoAttackTarget : ActionCommand
    {
        public Role target;
        public bool isWalk;

        public ACAutoAttackTarget()
        {
        }

        public override void Start()
        {
            base.Start();

            ExecuteAction();
        }

        private void ExecuteAction()
        {
            // A null target, for example one cleared by RemoveTarget, or a dead target ends the
            // command.
            if (target == null || !target.roleData.isAlive)
            {
                Finish();

                return;
            }

            // An attack is tried before a move, so a target in range is hit without stepping.
            if (ExecuteAttackAction())
            {
                return;
            }

            if (ExecuteMoveAction())
            {
                return;
            }
        }

        private bool ExecuteAttackAction()
        {
            // A result of -1 ends the command. A result of 0 means no skill, which falls through
            // to a move step. Any other value is looked up as a skill category.
            var skillCategory = GameLuaHelper.GetAutoFightSkill(_role.roleData, target.roleData);

            if (skillCategory == -1)
            {
                Finish();

                return true;
            }

            if (skillCategory != 0)
            {
                var skillData = GameModels.skill.GetSkillByCategory(skillCategory);

                if (skillData != null)
                {
                    // Range is measured between both roles' destination positions, while the
                    // facing comes from the role's current position.
                    var dist = target.roleData.destPosition.GetMapDistByMapPos(_role.roleData.destPosition);

                    if (skillData.CheckDistance(dist))
                    {
                        var direction = _role.roleData.position.GetDirectionByMapPos(target.roleData.destPosition);

                        // When the stand-optimize option is on and the target is a boss monster
                        // straight UP, no attack is sent. The controlled role asks the controller
                        // to move to a nearby movable cell and then attack. Returning false lets
                        // ExecuteAction go on to a move step.
                        if (GameLuaHelper.GetAutoFightStandOptimize() && target.roleData.isMonster && (target.roleData as UnitRoleData).unitCfg.isMonsterBoss && direction == ActionDirection.UP)
                        {
                            if (_role.isControlRole)
                            {
                                var perPos = GameLuaHelper.GetCanMovePos(target.roleData.destPosition.x, target.roleData.destPosition.y);
                                // The float coordinates are truncated by the int casts, so 12.7
                                // becomes 12.
                                var pos = new MapPos((int)perPos.x, (int)perPos.y);
                                GameModules.role.controller.MoveToPositionThenAttackTarget(pos, target.roleData.id, true);
                            }
                            return false;
                        }

                        // A self skill names the role itself in the request, but the local attack
                        // action still lists the target.
                        var targetID = skillData.isSelfSkill ? _role.roleData.id : target.roleData.id;

                        GameLuaHelper.SendRoleAtrReq(skillCategory, direction, targetID, target.roleData.destPosition, EnumTargetSelect.none);

                        // A skill that needs a check is only requested and finishes at once, with
                        // no local animation.
                        if (!skillData.needCheck)
                        {
                            var action = App.objectPoolManager.GetObject<AttackAction>();

                            var skillResEff = _role.roleData.GetSkillResEffBySkillID(skillData.skillCategory);
                            // A per-role effect resource of 0 falls back to the skill's resource
                            // ID.
                            action.skillResID = (skillResEff == 0) ? skillData.skillResID : skillResEff;

                            action.direction = direction;
                            action.targets = new System.Collections.Generic.List<int>(1) { target.roleData.id };
                            action.targetPositions = new System.Collections.Generic.List<MapPos>(1) { target.roleData.destPosition };
                            action.actionCallback = Finish;

                            DoAction(action);

                            if (_role.isControlRole)
                            {
                                GameModels.skill.UseSkillByCategory(skillCategory);
                            }
                        }
                        else
                        {
                            Finish();
                        }

                        return true;
                    }
                }
            }

            return false;
        }

        private bool ExecuteMoveAction()
        {
            // Asks the map for the next move toward the target's destination, passing
            // RoleSetting.WALK_SIZE.
            var data = GameModules.map.GetMoveDataByPosition(_role.roleData.position, target.roleData.destPosition, true, RoleSetting.WALK_SIZE, false);

            if (data != null)
            {
                var action = App.objectPoolManager.GetObject<MoveAction>();

                action.destPosition = data.position;
                action.direction = data.direction;
                action.action = _role.roleData.moveAction;
                action.moveTime = _role.roleData.moveTime;
                // The step's callback is ExecuteAction, so the attack is retried after every step
                // instead of the command finishing.
                action.actionCallback = ExecuteAction;

                DoAction(action);

                // Only the controlled, living role sends the move request.
                if (_role.isControlRole && _role.roleData.isAlive)
                {
                    GameLuaHelper.SendMapMoveReq(_role.roleData.position.x, _role.roleData.position.y, data.position.x, data.position.y, data.isWalk);
                }

                return true;
            }
            else if (_role.roleData.position.GetMapDistByMapPos(target.roleData.destPosition) > RoleSetting.WALK_SIZE)
            {
                if (_role.isControlRole)
                {
                    GameModules.role.controller.MoveToPositionThenAttackTarget(target.roleData.destPosition, target.roleData.id, true);
                }

                Finish();

                return true;
            }

            // No move is returned and the target is within WALK_SIZE, so the command ends.
            Finish();
            return true;
        }

        public override void RemoveTarget(Role target)
        {
            if (this.target == target)
            {
                this.target = null;
            }
        }

        public override void OnPoolReset()
        {
            base.OnPoolReset();

            target = null;
        }
    }
}
