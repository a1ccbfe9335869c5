/*
 * Contract for design and screen size, scale factor and frame rate, with conversions from
 * base-rate frame counts and from time into frames.
 */
namespace Framework
{
    public interface IStageManager : IManager
    {
        int designWidth { get; }
        int designHeight { get; }
        int screenWidth { get; }
        int screenHeight { get; }
        float minScaleFactor { get; }
        int baseFps { set; }
        int fps { get; }
        float interval { get; }
        void SetDesignSize(int width, int height);
        void SetScreenSize(int width, int height);
        int BaseFramesToCurrentFrames(int baseFrames);
        int TimeToFrames(float time);
    }
}
