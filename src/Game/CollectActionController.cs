/*
 * Keeps a role in the collect state for the action's time, looping the action's animation when it
 * names one, then sends the role to idle.
 */
namespace Game
{
    public class CollectActionController : RoleActionController
    {
        private CollectAction _collectAction;

        public CollectActionController() : base(RoleActionState.COLLECT)
        {
        }

        protected override bool ActivateInner(IRoleAction action)
        {
            if (action is CollectAction)
            {
                _collectAction = action as CollectAction;

                _currentTime = 0;
                _maxTime = _collectAction.time;

                // Zero or less means no animation is started, and the role keeps whatever it was
                // showing.
                if(_collectAction.action>0)
                {
                    roleObject.PlayAction(_collectAction.action, _collectAction.direction, true, true, null);
                }

                return true;
            }

            return false;
        }

        protected override void OnActionComplete()
        {
            // Runs while COLLECT is still the current state; base then cancels it and returns the
            // action to the pool.
            _role.DoIdleAction();

            base.OnActionComplete();
        }
    }
}
