/*
 * Takes one move step in a given direction, using the map's move data for that direction and the
 * command's own moveTime. The step's callback finishes the command. When no move exists, it
 * finishes and sets the auto state to the no-path error.
 */
using Framework;

namespace Game
{
    public class ACMoveDirection : ActionCommand
    {
        public ActionDirection direction;
        public bool isWalk;
        public float moveTime;

        public ACMoveDirection()
        {
        }

        public override void Start()
        {
            base.Start();

            var data = GameModules.map.GetMoveDataByDirection(_role.roleData.position, direction, isWalk, true);

            if (data != null)
            {
                var action = App.objectPoolManager.GetObject<MoveAction>();

                action.destPosition = data.position;
                action.direction = data.direction;
                action.action = _role.roleData.moveAction;
                // Uses the command's moveTime rather than the role's own move time.
                action.moveTime = moveTime;
                action.actionCallback = Finish;

                DoAction(action);

                if (_role.isControlRole && _role.roleData.isAlive)
                {
                    GameLuaHelper.SendMapMoveReq(_role.roleData.position.x, _role.roleData.position.y, data.position.x, data.position.y, data.isWalk);
                }
            }
            else
            {
                // The command is finished before the auto state is changed.
                Finish();
                GameLuaHelper.ChangeAutoState(RoleControlState.auto_err_no_path);
            }
        }
    }
}
