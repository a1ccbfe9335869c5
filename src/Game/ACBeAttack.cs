using Framework;

namespace Game
{
    /// <summary>
    /// Plays the hit reaction and finishes when it ends.
    /// </summary>
    public class ACBeAttack : ActionCommand
    {
        public float time;

        public ACBeAttack()
        {
        }

        public override void Start()
        {
            base.Start();

            var action = App.objectPoolManager.GetObject<BeAttackAction>();

            // A pooled action may keep its time, so only a zero time is replaced by the role's
            // action time for the be-attack action.
            if (action.time == 0)
            {
                action.time = _role.roleData.GetActionTime(RoleActionType.BE_ATTACK);
            }
            
            action.actionCallback = Finish;

            DoAction(action);
        }
    }
}
