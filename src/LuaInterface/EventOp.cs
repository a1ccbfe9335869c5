/*
 * The operation kinds are None, Add and Sub, and None is 0, the default for an unset value.
 */
namespace LuaInterface
{
    public enum EventOp
    {
        None,
        Add,
        Sub,
    }
}
