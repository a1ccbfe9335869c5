/*
 * Character classes. unknown is 0, the default value.
 */
namespace Game
{
    public enum EnumJob : int
    {
        unknown = 0,
        zhan = 1,
        fa = 2,
        dao = 3,
    }
}
