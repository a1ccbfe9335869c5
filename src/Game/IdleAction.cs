/*
 * Role action for the idle state, tagged RoleActionState.IDLE, with an optional preparation time.
 */
using Framework;

namespace Game
{
    /// <summary>
    /// 休闲状态
    /// </summary>
    public class IdleAction : RoleAction
    {
        public ActionDirection direction;
        public float prepareTime;

        public IdleAction() 
        {
            _state = RoleActionState.IDLE;
        }

        /// <summary>
        /// True only while prepareTime is positive; zero or negative means plain idle.
        /// </summary>
        public bool IsPrepare
        {
            get
            {
                return prepareTime > 0;
            }
        }
    }
}
