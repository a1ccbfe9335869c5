using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// Plays action ACTIVE once in the given direction and then returns to idle. Its duration comes
    /// from the role's time for that action.
    /// </summary>
    public class ActiveActionController : RoleActionController
    {

        private ActiveAction activeAction;

        public ActiveActionController() : base(RoleActionState.ACTIVE)
        {
        }

        protected override bool ActivateInner(IRoleAction action)
        {
            if (action is ActiveAction)
            {
                activeAction = action as ActiveAction;
                _maxTime = _role.roleData.GetActionTime(RoleActionType.ACTIVE);
                roleObject.PlayAction(RoleActionType.ACTIVE, activeAction.direction, false, true, () =>
                {
                    roleObject.PlayAction(roleData.idleAction, ActionDirection.NONE, true, false);
                });
                // A positive time means the action has already been running that long. The
                // remaining time is shortened, and playback skips to the matching frame; an
                // activation already over ends on the next update.
                if (activeAction.time > 0)
                {
                    _maxTime = Mathf.Max(_maxTime - activeAction.time, float.Epsilon);
                    int targetFrameIndex = App.stageManager.TimeToFrames(activeAction.time);
                    roleObject.frameIndex = targetFrameIndex;
                }
            }
            // Always reports success, even when the action is not an ActiveAction and nothing is
            // played.
            return true;
        }

    }
}
