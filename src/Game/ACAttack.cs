/*
 * Starts a skill attack for one role. It fills in a missing direction and works out how the target
 * is selected, then sends the attack request through GameLuaHelper. Unless the skill needs a
 * check, it also plays the attack action locally and finishes when that action calls back.
 */
using Framework;

namespace Game
{
    public class ACAttack : ActionCommand
    {
        public int skillCategory;
        public ActionDirection direction;
        public Role target;
        public MapPos position;

        public ACAttack()
        {
        }

        public override void Start()
        {
            base.Start();

            var skillData = GameModels.skill.GetSkillByCategory(skillCategory);

            // NONE means no direction was given, so the role's current facing is used.
            if (direction == ActionDirection.NONE)
            {
                direction = _role.roleObject.direction;
            }

            // With a target, the selection type stays none, and the target's destination replaces
            // position for the request and for the local action. With no target, it is pos when a
            // position is set and the skill is a self-position or select-position skill, and dir
            // otherwise.
            var selectType = EnumTargetSelect.none;
            int targetId = 0;
            if (target != null)
            {
                targetId = target.roleData.id;
                position = target.roleData.destPosition;
            }
            else
            {
                if (!position.isNone && (skillData.isSelfPositionSkill || skillData.isSelectPosition))
                {
                    selectType = EnumTargetSelect.pos;
                }
                else
                {
                    selectType = EnumTargetSelect.dir;
                }
            }

            GameLuaHelper.SendRoleAtrReq(skillCategory, direction, targetId, position, selectType);

            // A skill that needs a check only sends the request. No local animation is played, and
            // the command ends at once.
            if (!skillData.needCheck)
            {
                var action = App.objectPoolManager.GetObject<AttackAction>();

                var skillResEff = _role.roleData.GetSkillResEffBySkillID(skillCategory);
                // A non-zero per-role effect resource overrides the skill's own. For example, a
                // lookup of 0 keeps skillData.skillResID, while 57 uses 57.
                action.skillResID = (skillResEff == 0) ? skillData.skillResID : skillResEff;

                action.direction = direction;

                if (target != null)
                {
                    action.targets = new System.Collections.Generic.List<int>(1) { target.roleData.id };
                }

                if (!position.isNone)
                {
                    action.targetPositions = new System.Collections.Generic.List<MapPos>(1) { position };
                }

                action.actionCallback = Finish;

                DoAction(action);

                // Only the controlled role records the skill as used in the skill model.
                if (_role.isControlRole)
                {
                    GameModels.skill.UseSkillByCategory(skillCategory);
                }
            }
            else
            {
                Finish();
            }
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
