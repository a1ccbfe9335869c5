/*
 * Moves the role straight to destPosition with its move action and the given moveTime, with no map
 * query for a path. It finishes when the move calls back, and the controlled, living role sends
 * the move request with the command's isWalk flag.
 */
using Framework;

namespace Game
{
    public class ACMoveToPosition : ActionCommand
    {
        public MapPos destPosition;
        public ActionDirection direction;
        public bool isWalk;
        public float moveTime;

        public ACMoveToPosition()
        {
        }

        public override void Start()
        {
            base.Start();

            var action = App.objectPoolManager.GetObject<MoveAction>();

            action.destPosition = destPosition;

            // NONE means the facing is worked out from the current position toward the
            // destination.
            if (direction == ActionDirection.NONE)
            {
                action.direction = role.roleData.position.GetDirectionByMapPos(destPosition);
            }
            else
            {
                action.direction = direction;
            }

            action.action = _role.roleData.moveAction;
            action.moveTime = moveTime;
            action.actionCallback = Finish;

            DoAction(action);

            if (_role.isControlRole && _role.roleData.isAlive)
            {
                GameLuaHelper.SendMapMoveReq(_role.roleData.position.x, _role.roleData.position.y, destPosition.x, destPosition.y, isWalk);
            }
        }
    }
}
