/*
 * Walk shares RoleActionType.WALK's numeric value, so casts between the two match.
 */
namespace Game
{
    public enum ActionState
    {
        Walk = RoleActionType.WALK,
    }
}
