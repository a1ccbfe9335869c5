/*
 * Replays a reported attack. When a position is given it first moves the role there through the
 * role module. It then plays an attack action built from the given resource, direction, targets,
 * positions, move data and loop flag, and finishes when that action calls back.
 */
using Framework;

namespace Game
{
    public class ACAttackSyn : ActionCommand
    {
        public int skillResID;
        public ActionDirection direction;
        public System.Collections.Generic.List<int> targets;
        public System.Collections.Generic.List<MapPos> targetPositions;
        public MapPos position;
        public MapPos destPosition;
        public float moveTime;
        public bool animationLoop;

        public ACAttackSyn()
        {
        }

        public override void Start()
        {
            base.Start();

            // A position that isNone leaves the role where it is.
            if (!position.isNone)
            {
                GameModules.role.SetRolePosition(_role, position);
            }

            var action = App.objectPoolManager.GetObject<AttackAction>();

            action.skillResID = skillResID;
            action.direction = direction;
            // The target lists are passed by reference, and OnPoolReset only drops this command's
            // own references to them.
            action.targets = targets;
            action.targetPositions = targetPositions;
            action.position = position;
            action.destPosition = destPosition;
            action.moveTime = moveTime;
            action.animationLoop = animationLoop;
            action.actionCallback = Finish;

            DoAction(action);
        }

        public override void OnPoolReset()
        {
            base.OnPoolReset();

            targets = null;
            targetPositions = null;
        }
    }
}
