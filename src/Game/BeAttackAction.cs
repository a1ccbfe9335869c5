/*
 * Role action for being hit; the constructor tags every instance with RoleActionState.BE_ATTACK.
 */
using Framework;

namespace Game
{
    /// <summary>
    /// 受击行为
    /// </summary>
    public class BeAttackAction : RoleAction
    {
        public ActionDirection direction;
        public  float time;

        public BeAttackAction()
        {
            _state = RoleActionState.BE_ATTACK;
        }
    }
}
