/*
 * The values 1 and 2 occupy separate bits, so both flags can be combined in one int.
 */
namespace LuaInterface
{
    public static class ToLuaFlags
    {
        public const int INDEX_ERROR = 1;
        public const int USE_INT64 = 2;
    }
}
