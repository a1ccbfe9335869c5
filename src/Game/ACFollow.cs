/*
 * Keeps the role following a target. It starts moving when the distance goes above maxDist and
 * stops once it is at or below minDist. Checks run after each move step and on every Update while
 * the role is idle. The command ends only when the target is gone or dead.
 */
using Framework;

namespace Game
{
    public class ACFollow : ActionCommand
    {
        public Role target;
        public int minDist;
        public int maxDist;

        /// <summary>
        /// True while following. It is kept between minDist and maxDist, so the role does not start
        /// and stop at a single threshold.
        /// </summary>
        private bool move;

        public ACFollow()
        {
        }

        public override void Start()
        {
            base.Start();

            ExecuteAction();
        }

        private void ExecuteAction()
        {
            if (target == null || target.roleData == null || !target.roleData.isAlive)
            {
                Finish();

                return;
            }

            // Distance is measured to the target's current position, but the path leads to its
            // destination.
            var dist = _role.roleData.position.GetMapDistByMapPos(target.roleData.position);

            // For example, with minDist 1 and maxDist 3: a distance of 4 starts moving, 2 keeps
            // moving, and 1 stops. Starting idle at 2, the role stays put.
            if (dist <= minDist)
            {
                move = false;

                return;
            }

            if (dist > maxDist)
            {
                move = true;
            }

            // With no move available, the flag is cleared, so movement resumes only after the
            // distance goes above maxDist again.
            if (move && !ExecuteMoveAction())
            {
                move = false;
            }
        }

        private bool ExecuteMoveAction()
        {
            var data = GameModules.map.GetMoveDataByPosition(_role.roleData.position, target.roleData.destPosition, true, minDist, true);

            if (data != null)
            {
                var action = App.objectPoolManager.GetObject<MoveAction>();

                action.destPosition = data.position;
                action.direction = data.direction;
                action.action = _role.roleData.moveAction;
                action.moveTime = _role.roleData.moveTime;
                action.actionCallback = OnMoveComplete;

                DoAction(action);

                if (_role.isControlRole && _role.roleData.isAlive)
                {
                    GameLuaHelper.SendMapMoveReq(_role.roleData.position.x, _role.roleData.position.y, data.position.x, data.position.y, data.isWalk);
                }

                return true;
            }

            return false;
        }

        private void OnMoveComplete()
        {
            // The finished step is dropped and the role set to idle before the range is checked
            // again.
            _currentAction = null;

            _role.DoIdleAction();

            ExecuteAction();
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);

            // The idle check keeps Update from starting a new check while a move step is still
            // playing.
            if (_role.roleData.IsIdleState())
            {
                ExecuteAction();
            }
        }

        public override void Finish()
        {
            base.Finish();

            // The flag is reset after base.Finish has already reported completion to the listener.
            move = false;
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
