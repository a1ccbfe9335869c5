/*
 * Role action for the active state; the constructor tags every instance with
 * RoleActionState.ACTIVE.
 */
using Framework;

namespace Game
{
    /// <summary>
    /// 活跃状态
    /// </summary>
    public class ActiveAction : RoleAction
    {
        public ActionDirection direction;
        public float time;

        public ActiveAction()
        {
            _state = RoleActionState.ACTIVE;
        }
    }
}
