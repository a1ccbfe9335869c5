/*
 * An empty abstract base type that declares no members.
 */
namespace Framework
{
    public abstract class AbstractVo
    {
    }
}
