/*
 * Named wrappers for the C# bitwise operators on int. Example: AND(6, 3) is 2, XOR(6, 3) is 5, and
 * NOT(0) is -1.
 */
namespace Framework
{
    public static class ByteUtil
    {
        public static int AND(int left, int right)
        {
            return left & right;
        }

        public static int OR(int left, int right)
        {
            return left | right;
        }

        public static int XOR(int left, int right)
        {
            return left ^ right;
        }

        public static int NOT(int value)
        {
            return ~value;
        }
    }
}
