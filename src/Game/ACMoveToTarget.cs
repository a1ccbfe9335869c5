/*
 * Walks the role toward a target's destination one step at a time, calling ExecuteAction again
 * after each step. It ends when the role is already on that cell, when the target's cell is not
 * movable, or when no path step exists.
 */
using Framework;

namespace Game
{
    public class ACMoveToTarget : ActionCommand
    {
        public Role target;
        public bool isWalk;

        public ACMoveToTarget()
        {
        }

        public override void Start()
        {
            base.Start();

            ExecuteAction();
        }

        private void ExecuteAction()
        {
            // A target cleared by RemoveTarget ends the command.
            if (target == null)
            {
                Finish();

                return;
            }

            if (ExecuteMoveAction())
            {
                return;
            }

            Finish();
        }

        private bool ExecuteMoveAction()
        {
            // Already on the destination: returning false makes ExecuteAction finish.
            if (_role.roleData.position.Equals(target.roleData.destPosition))
            {
                return false;
            }

            // Movability is checked at the target's current position, while the path leads to its
            // destination.
            if (!GameModules.map.GetMoveable(target.roleData.position, true))
            {
                return false;
            }

            // Passes a distance of 0, so the path aims for the destination cell itself.
            var data = GameModules.map.GetMoveDataByPosition(_role.roleData.position, target.roleData.destPosition, true, 0, false);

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
            else if (_role.roleData.position.GetMapDistByMapPos(target.roleData.destPosition) > 0)
            {
                if (_role.isControlRole)
                {
                    GameModules.role.controller.MoveToPositionThenAttackTarget(target.roleData.destPosition, target.roleData.id, true);
                }

                Finish();

                return true;
            }

            // Reached when the map distance is 0 or less.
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
