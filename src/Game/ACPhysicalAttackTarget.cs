/*
 * Runs physical auto combat against one target, using the skill that GameLuaHelper picks for it.
 * Any found skill is cast at once, with no range test. The facing may lead the target's movement
 * by the skill's predict chance. Move steps happen only when no skill is picked, and each step
 * calls ExecuteAction again when it ends.
 */
using Framework;
using UnityEngine;

namespace Game
{
    public class ACPhysicalAttackTarget : ActionCommand
    {
        public Role target;
        public bool isWalk;

        public ACPhysicalAttackTarget()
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
            var skillCategory = GameLuaHelper.GetAutoPhysicalSkill(_role.roleData, target.roleData);

            // A result of -1 ends the command. A result of 0, or a category with no skill data,
            // falls through to a move step.
            if (skillCategory == -1)
            {
                Finish();

                return true;
            }

            if (skillCategory != 0)
            {
                var skillData = GameModels.skill.GetSkillByCategory(skillCategory);

                // No distance check is made: whenever skill data exists, the attack is sent and
                // true is returned.
                if (skillData != null)
                {
                    MapPos targetPos;
                    // predict is a percent chance of aiming at the destination rather than the
                    // current position. Random.Range(0, 100) yields 0 to 99, so a predict of 30
                    // aims ahead on 30 of the 100 values, and 100 or more always aims ahead.
                    if (skillData.predict > 0)
                    {
                        var rand = Random.Range(0, 100);
                        if (rand < skillData.predict)
                        {
                            targetPos = target.roleData.destPosition;
                        }
                        else
                        { 
                        targetPos = target.roleData.position;
                         }
                    }
                    else
                    {
                        targetPos = target.roleData.position;
                    }
                    // Only the facing uses the chosen position. The request and the local action
                    // still use the target's destination.
                    var direction = _role.roleData.position.GetDirectionByMapPos(targetPos);
                    var targetID = skillData.isSelfSkill ? _role.roleData.id : target.roleData.id;


                    GameLuaHelper.SendRoleAtrReq(skillCategory, direction, targetID, target.roleData.destPosition, EnumTargetSelect.none);

                    // A skill that needs a check is only requested and finishes at once, with no
                    // local animation.
                    if (!skillData.needCheck)
                    {
                        var action = App.objectPoolManager.GetObject<AttackAction>();

                        var skillResEff = _role.roleData.GetSkillResEffBySkillID(skillData.skillCategory);
                        // A per-role effect resource of 0 falls back to the skill's own resource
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
                // The step calls ExecuteAction when it ends, so a new skill is picked after each
                // step.
                action.actionCallback = ExecuteAction;

                DoAction(action);

                // Only the controlled, living role sends the move request.
                if (_role.isControlRole && _role.roleData.isAlive)
                {
                    GameLuaHelper.SendMapMoveReq(_role.roleData.position.x, _role.roleData.position.y, data.position.x, data.position.y, data.isWalk);
                }

                return true;
            }

            // No path: this command ends, then the controller starts a move-then-attack. Finish
            // releases the command, so the role and target are read before it.
            var role = _role;
            var lastTarget = target;
            Finish();

            if (role.isControlRole)
            {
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
