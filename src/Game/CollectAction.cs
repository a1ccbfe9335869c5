/*
 * Role action for the collect state, with a duration, an action code and a facing; tagged
 * RoleActionState.COLLECT.
 */
using Framework;

namespace Game
{
    /// <summary>
    /// 诗意状态
    /// </summary>
    public class CollectAction : RoleAction
    {
        public float time;
        public int action;
        public ActionDirection direction;

        public CollectAction()
        {
            _state = RoleActionState.COLLECT;
        }
    }
}
