/*
 * Knocks the role from position to destPosition with its be-crash action over its fly time. The
 * role faces the direction from destPosition back toward position. Roles that can play a be-attack
 * action play one after landing, and the command finishes only after that. canStop is false, so
 * the processor ignores non-immediate stops.
 */
using Framework;

namespace Game
{
    public class ACBeCrash : ActionCommand
    {
        public MapPos position;
        public MapPos destPosition;

        public ACBeCrash()
        {
        }

        public override void Start()
        {
            base.Start();

            var action = App.objectPoolManager.GetObject<MoveAction>();

            action.destPosition = destPosition;
            action.direction = destPosition.GetDirectionByMapPos(position);
            action.action = role.roleData.beCrashAction;
            action.moveTime = role.roleData.beFlyTime;

            if (role.roleData.canPlayBeAttackAction)
            {
                // The be-attack action replaces the move as this command's current action, and its
                // callback finishes the command.
                action.actionCallback = () =>
                {
                    var beAttackAction = App.objectPoolManager.GetObject<BeAttackAction>();

                    beAttackAction.actionCallback = Finish;

                    DoAction(beAttackAction);
                };
            }
            else
            {
                action.actionCallback = Finish;
            }

            DoAction(action);
        }

        public override bool canStop
        {
            get { return false; }
        }
    }
}
