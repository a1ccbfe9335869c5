/*
 * Role action for death, with a facing and a playAction flag; tagged RoleActionState.DEAD.
 */
using Framework;

namespace Game
{
    /// <summary>
    /// 死亡状态
    /// </summary>
    public class DeadAction : RoleAction
    { 
	    public ActionDirection direction;
	    public bool playAction;

		public DeadAction(){
			_state = RoleActionState.DEAD;
		}
    }
}
