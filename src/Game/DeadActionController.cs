/*
 * Puts a role into the dead state, either playing the death animation or jumping straight to its
 * last frame. The state is timed by the death animation's length.
 */
namespace Game
{
    public class DeadActionController : RoleActionController
    {
        protected DeadAction _deadAction;

        public DeadActionController() : base(RoleActionState.DEAD)
        {
        }

        protected override bool ActivateInner(IRoleAction action)
        {
            if (action is DeadAction)
            {
                _deadAction = action as DeadAction;
                // The DEAD action is used for the death animation and also sets the state's duration.
                _maxTime = roleData.GetActionTime(RoleActionType.DEAD);
                
                //播放死亡动作
                if (_deadAction.playAction)
                {
                    roleObject.PlayAction(RoleActionType.DEAD, _deadAction.direction, false, true);
                }
                else
                {
                    // Without playAction the role is shown as already dead. Sound is muted so the
                    // restarted animation makes no sound, and the frame is set to the last one.
                    // OnActionComplete turns sound back on.
                    roleObject.soundEffectEnabled = false;
                    roleObject.PlayAction(RoleActionType.DEAD, _deadAction.direction, false, true);
                    roleObject.frameIndex = roleObject.maxFrameIndex;
                }

                return true;
            }

            return false;
        }

        protected override void OnActionComplete()
        {
            roleObject.soundEffectEnabled = true;
            
            base.OnActionComplete();
        }

        protected override bool DeactivateInner()
        {
            _deadAction = null;

            return base.DeactivateInner();
        }
    }
}
