/*
 * Holds the COLOR_FILTER shader keyword name as a string constant.
 */
namespace Framework
{
    // Shader关键词
    public class ShaderKeywords
    {
        public const string COLOR_FILTER = "COLOR_FILTER";
    }
}
