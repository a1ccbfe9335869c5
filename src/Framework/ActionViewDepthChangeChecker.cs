/*
 * Tells whether turning between two directions needs renderer depths recomputed.
 */
namespace Framework
{
    public delegate bool ActionViewDepthChangeChecker(ActionDirection oldDirection, ActionDirection newDirection);
}
