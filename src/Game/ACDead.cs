/*
 * Plays the death action with the given direction and play flag. The Finish override only notifies
 * the listener and skips the base step that sets the role to idle.
 */
using Framework;

namespace Game
{
    public class ACDead : ActionCommand
    {
        public ActionDirection direction;
        public bool playAction;

        public ACDead()
        {
        }

        public override void Start()
        {
            base.Start();
            var action = App.objectPoolManager.GetObject<DeadAction>();

            action.direction = direction;
            action.playAction = playAction;
            action.actionCallback = Finish;

            DoAction(action);
        }

        public override void Finish()
        {
            if (_listener != null)
            {
                _listener.OnActionCommandComplete(this);
            }
        }
    }
}
