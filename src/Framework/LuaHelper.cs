/*
 * Declares an empty LuaHelper class with no members.
 */
namespace Framework
{
    public class LuaHelper
    {

    }
}
