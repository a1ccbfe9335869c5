/*
 * Places the role at a position through the role module and, when asked, sets it to idle facing a
 * direction. Then it completes at once.
 */
using Framework;

namespace Game
{
    public class ACSetPosition : ActionCommand
    {
        public MapPos position;
        public ActionDirection direction;
        public bool playAction;

        public ACSetPosition()
        {
        }

        public override void Start()
        {
            base.Start();

            GameModules.role.SetRolePosition(_role, position);

            if (playAction)
            {
                _role.DoIdleAction(direction, true);
            }


            // Reports completion straight to the listener instead of calling Finish, so the role
            // is not switched to the default idle afterward.
            _listener.OnActionCommandComplete(this);
        }
    }
}
