/*
 * Plays a timed active action with this command's time, and finishes the command when that action
 * calls back.
 */
namespace Game
{
    public class ACActive : ActionCommand
    {
        public float time;

        public ACActive()
        {
        }

        public override void Start()
        {
            base.Start();

            var action = Framework.App.objectPoolManager.GetObject<ActiveAction>();

            action.time = time;
            action.actionCallback = Finish;

            DoAction(action);
        }
    }
}
