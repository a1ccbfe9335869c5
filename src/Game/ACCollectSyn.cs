/*
 * Plays a collect action with the given time, action ID and direction, and finishes when that
 * action calls back. Stop skips waiting for the action: the role is set to idle in place, and the
 * command finishes straight away.
 */
using Framework;

namespace Game
{
    public class ACCollectSyn : ActionCommand
    {
        public float time;
        public int action;
        public ActionDirection direction;

        public ACCollectSyn()
        {
        }

        public override void Start()
        {
            base.Start();
            var newAction = App.objectPoolManager.GetObject<CollectAction>();

            newAction.time = time;
            newAction.action = action;
            newAction.direction = direction;
            newAction.actionCallback = Finish;

            DoAction(newAction);
        }

        /// <summary>
        /// Any stop, immediate or not, ends the collect and finishes the command at once.
        /// </summary>
        public override void Stop(bool immediate = false)
        {
            _role.DoIdleAction(ActionDirection.NONE, true);
            Finish();
        }
    }
}
