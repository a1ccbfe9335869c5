/*
 * Plays a role's hit reaction for the time the action gives. The hit animation plays once, and
 * PlayIdleAction is passed to PlayAction to return the role to its idle animation.
 */
namespace Game
{
    public class BeAttackActionController : RoleActionController
    {
        private BeAttackAction _beAttackAction;

        public BeAttackActionController() : base(RoleActionState.BE_ATTACK)
        {
        }

        protected override bool ActivateInner(IRoleAction action)
        {
            if (action is BeAttackAction)
            {
                _beAttackAction = action as BeAttackAction;
                // The state's length comes from the action, not from the length of the animation.
                _maxTime = _beAttackAction.time;

                roleObject.PlayAction(roleData.beAttackAction, _beAttackAction.direction,false,true,PlayIdleAction);

                return true;
            }

            return false;
        }

        protected void PlayIdleAction()
        {
            roleObject.PlayAction(roleData.idleAction, Framework.ActionDirection.NONE);
        }

        protected override bool DeactivateInner()
        {
            _beAttackAction = null;

            return base.DeactivateInner();
        }
    }
}
