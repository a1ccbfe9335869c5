/*
 * Plays the idle or prepare animation for a role and never ends on its own. _maxTime is never set
 * here and DeactivateInner leaves it at zero, so IsMaxTime stays false until the controller is
 * deactivated. When the role arrives from a move, it first holds the last move frame for a short
 * freeze before starting the animation. With the prepare flag it shows the prepare animation until
 * prepareTime passes.
 */
namespace Game
{
    public class IdleActionController : RoleActionController
    {
        private IdleAction _idleAction;

        /// <summary>
        /// Seconds left of the post-move freeze; zero or less means no freeze.
        /// </summary>
        private float _frozenTime;
        private int _frozenFrame;

        public IdleActionController() : base(RoleActionState.IDLE)
        {
        }

        protected override bool ActivateInner(IRoleAction action)
        {
            if (action is IdleAction)
            {
                // Role sound stays off for all of idle; DeactivateInner turns it back on.
                roleObject.soundEffectEnabled = false;
                _idleAction = action as IdleAction;

                // A direction given to idle is the role's direction from now on, as a move's is.
                if (_idleAction.direction != Framework.ActionDirection.NONE)
                {
                    roleData.direction = _idleAction.direction;
                }
                
                // Example: MOVE then IDLE freezes, but IDLE then IDLE does not, even if a move
                // came before.
                if (roleData.lastState != RoleActionState.IDLE && roleData.lastNoneEmptyState == RoleActionState.MOVE)
                {
                    //从MOVE切换至IDLE需要短暂冻结
                    _frozenTime = RoleSetting.MOVE_FROZEN_TIME;
                    _frozenFrame = roleData.moveFrame;
                }
                else
                {
                    if (_idleAction.IsPrepare)
                    {
                        roleObject.PlayAction(roleData.prepareAction, _idleAction.direction);
                    }
                    else
                    {
                        roleObject.PlayAction(roleData.idleAction, _idleAction.direction);
                    }
                }

                return true;
            }

            return false;
        }

        protected override void UpdateInner(float deltaTime)
        {
            base.UpdateInner(deltaTime);

            if (_frozenTime > 0)
            {
                // The frame is forced back on every update so the animation cannot advance during
                // the freeze.
                roleObject.frameIndex = _frozenFrame;
                _frozenTime -= deltaTime;
                if (_frozenTime <= 0)
                {
                    //播放idle动作，因为idle动作都是循环的，所以不处理复位的情况
                    if (_idleAction.IsPrepare && _currentTime <= _idleAction.prepareTime)
                    {
                        roleObject.PlayAction(roleData.prepareAction, _idleAction.direction);
                    }
                    else
                    {
                        roleObject.PlayAction(roleData.idleAction, _idleAction.direction);
                    }
                }
            }
            else
            {
                // Once prepareTime has passed, the role switches to the idle animation and
                // prepareTime is zeroed on the action object.
                if (_idleAction.IsPrepare && _currentTime > _idleAction.prepareTime)
                {
                    roleObject.PlayAction(roleData.idleAction, _idleAction.direction);
                    _idleAction.prepareTime = 0;
                }
            }
        }

        protected override bool DeactivateInner()
        {
            _idleAction = null;
            _frozenTime = 0;
            _frozenFrame = 0;
            roleObject.soundEffectEnabled = true;

            return base.DeactivateInner();
        }
    }
}
