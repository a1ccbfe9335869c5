/*
 * Has no members; LoadItem.loader holds an instance of it.
 */
namespace Framework
{
    public interface ILoader
    {
    }
}
