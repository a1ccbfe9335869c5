/*
 * Walks the role until it is within dist of the target, then clicks the target through
 * GameLuaHelper and finishes. Each move step calls ExecuteAction again when it ends, so the range
 * is checked after every step. The command ends with no click when the target is gone or no move
 * can be made.
 */
using Framework;

namespace Game
{
    public class ACClickTarget : ActionCommand
    {
        public Role target;
        public int dist;

        public ACClickTarget()
        {
        }

        public override void Start()
        {
            base.Start();

            ExecuteAction();
        }

        private void ExecuteAction()
        {
            // The target can be null after RemoveTarget, or it can have no role data left.
            if (target == null || target.roleData == null)
            {
                Finish();

                return;
            }

            // A click always ends the command in the same pass.
            if (ExecuteClickAction())
            {
                Finish();

                return;
            }

            if (ExecuteMoveAction())
            {
                return;
            }

            // No move was possible, so the command ends without clicking.
            Finish();
        }

        private bool ExecuteClickAction()
        {
            // Range is taken from the target's destination to the role's current position.
            var realDist = target.roleData.destPosition.GetMapDistByMapPos(_role.roleData.position);

            // Negative distances never count as in range. For example, with dist 2, a realDist of
            // 0, 1 or 2 clicks, while 3 makes the role move.
            if (realDist >= 0 && realDist <= dist)
            {
                GameLuaHelper.RoleClickTarget(target.roleData.id);

                return true;
            }

            return false;
        }

        private bool ExecuteMoveAction()
        {
            // Passes the command's dist and a true last flag, where the attack commands pass
            // WALK_SIZE and false.
            var data = GameModules.map.GetMoveDataByPosition(_role.roleData.position, target.roleData.destPosition, true, dist, true);

            if (data != null)
            {
                var action = App.objectPoolManager.GetObject<MoveAction>();

                action.destPosition = data.position;
                action.direction = data.direction;
                action.action = _role.roleData.moveAction;
                action.moveTime = _role.roleData.moveTime;
                action.actionCallback = ExecuteAction;

                DoAction(action);

                if (_role.isControlRole && _role.roleData.isAlive)
                {
                    GameLuaHelper.SendMapMoveReq(_role.roleData.position.x, _role.roleData.position.y, data.position.x, data.position.y, data.isWalk);
                }

                return true;
            }

            return false;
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
