/*
 * Role action for moving toward destPosition, with a facing, an action code and a duration; unlike
 * the base class it always reports moveable.
 */
using Framework;

namespace Game
{
    public class MoveAction : RoleAction
    {
        public MapPos destPosition;
        public ActionDirection direction;
        public int action;
        public float moveTime;

        public MoveAction()
        {
            _state = RoleActionState.MOVE;
        }

        public override bool moveable {
            get {
                return true;
            }
        }
    }
}
