/*
 * Moves toward a target and casts a given skill on it. Each pass attacks if line alignment and
 * range allow, and otherwise takes one move step that calls ExecuteAction again when it ends. If
 * no step is possible, the command ends and the controlled role hands off to the controller's
 * move-then-attack.
 */
using Framework;

namespace Game
{
    public class ACMoveAttackTarget : ActionCommand
    {
        public int skillCategory;
        public Role target;

        public ACMoveAttackTarget()
        {
        }

        public override void Start()
        {
            base.Start();

            ExecuteAction();
        }

        private void ExecuteAction()
        {
            // A null, data-less or dead target ends the command.
            if (target == null || target.roleData == null || !target.roleData.isAlive)
            {
                Finish();

                return;
            }

            // ExecuteMoveAction returns true in every branch, so the command either has a step
            // running or has finished after these calls.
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
            var skillData = GameModels.skill.GetSkillByCategory(skillCategory);

            if (skillData != null)
            {
                // Line skills also need the role's position and the target's destination on one
                // line. Other skills skip this test.
                if (!skillData.isLineSkill || _role.roleData.position.CheckAtOneLine(target.roleData.destPosition))
                {
                    // Range is measured between both roles' destination positions.
                    var dist = target.roleData.destPosition.GetMapDistByMapPos(_role.roleData.destPosition);

                    if (skillData.CheckDistance(dist))
                    {
                        var direction = _role.roleData.position.GetDirectionByMapPos(target.roleData.destPosition);
                        // A self skill names the role itself in the request, but the local action
                        // still lists the target.
                        var targetID = skillData.isSelfSkill ? _role.roleData.id : target.roleData.id;

                        GameLuaHelper.SendRoleAtrReq(skillCategory, direction, targetID, target.roleData.destPosition, EnumTargetSelect.none);

                        // A skill that needs a check is only requested and finishes at once, with
                        // no local animation.
                        if (!skillData.needCheck)
                        {
                            var action = App.objectPoolManager.GetObject<AttackAction>();

                            var skillResEff = _role.roleData.GetSkillResEffBySkillID(skillCategory);
                            // A per-role effect resource of 0 falls back to the skill's own
                            // resource ID.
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
                // The step calls ExecuteAction when it ends, so alignment and range are tested
                // again after each step.
                action.actionCallback = ExecuteAction;

                DoAction(action);

                // Only the controlled, living role sends the move request.
                if (_role.isControlRole && _role.roleData.isAlive)
                {
                    GameLuaHelper.SendMapMoveReq(_role.roleData.position.x, _role.roleData.position.y, data.position.x, data.position.y, data.isWalk);
                }

                return true;
            }

            // With no path this command ends first, then the controller gets a move-then-attack
            // request for the same target. Finish releases the command, so the role and target
            // are read before it.
            var role = _role;
            var lastTarget = target;
            Finish();

            if (role.isControlRole)
            {
                // Passes false as the last flag, where ACAutoAttackTarget and ACMoveToTarget pass
                // true.
                GameModules.role.controller.MoveToPositionThenAttackTarget(lastTarget.roleData.destPosition, lastTarget.roleData.id, false);
            }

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
