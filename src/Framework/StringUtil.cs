/*
 * Line-break separators, with "\r\n" first so it splits as one break.
 */
namespace Framework
{
    public static class StringUtil
    {
        public static readonly string[] WARP = new string[] { "\r\n", "\n", "\r" };
    }
}
