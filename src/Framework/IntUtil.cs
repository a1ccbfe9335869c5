/*
 * Hands out increasing ints from a shared static counter; the first call returns int.MinValue + 1.
 */
namespace Framework
{
    public static class IntUtil
    {
        private static int counter = int.MinValue;
        public static int CreateUniqueInt()
        {
            return ++counter;
        }
    }
}
