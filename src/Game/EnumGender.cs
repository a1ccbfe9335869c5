/*
 * Character gender. unknown is 0, the default for an unset value.
 */
namespace Game
{
    public enum EnumGender : int
    {
        unknown = 0,
        male = 1,
        female = 2,
    }
}
