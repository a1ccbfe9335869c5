/*
 * Sets the role to idle facing the given direction, and finishes within Start.
 */
using Framework;

namespace Game
{
    public class ACSetDirection : ActionCommand
    {
        public ActionDirection direction;

        public ACSetDirection()
        {
        }

        public override void Start()
        {
            base.Start();

            _role.DoIdleAction(direction, true);

            Finish();
        }
    }
}
