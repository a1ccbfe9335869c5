/*
 * Holds the design and screen sizes, the scale that fits the design inside the screen, and the
 * frame rate that timing helpers convert with. Call SetDesignSize before SetScreenSize, because
 * the scale divides by the design size.
 */
using UnityEngine;

namespace Framework
{
    public class StageManager : Manager, IStageManager
    {
        public int designWidth { get; private set; }
        public int designHeight { get; private set; }
        public int screenWidth { get; private set; }
        public int screenHeight { get; private set; }
        public float minScaleFactor { get; private set; }
        public int baseFps { get; set; }

        /// <summary>
        /// Nothing sets another rate, so the game runs at its base rate.
        /// </summary>
        public int fps
        {
            get { return baseFps; }
        }

        public float interval
        {
            get { return 1f / fps; }
        }

        /// <summary>
        /// Must run before SetScreenSize. With a zero design width or height, the scale ratios come
        /// out infinite.
        /// </summary>
        public void SetDesignSize(int width, int height)
        {
            designWidth = width;
            designHeight = height;
        }

        public void SetScreenSize(int width, int height)
        {
            screenWidth = width;
            screenHeight = height;
            // The smaller ratio keeps the whole design on screen. Example: a 1280x720 design on a
            // 1920x1200 screen gives 1.5 and about 1.67, so the result is 1.5.
            minScaleFactor = Mathf.Min((float)width / designWidth, (float)height / designHeight);
        }

        public int BaseFramesToCurrentFrames(int baseFrames)
        {
            // Integer arithmetic. Since fps equals baseFps, 30 base frames at 30 fps stay 30. A
            // baseFps of zero throws here.
            return baseFrames * fps / baseFps;
        }

        public int TimeToFrames(float time)
        {
            // Example: 0.5 seconds at 30 fps gives 15 frames.
            return Mathf.RoundToInt(time * fps);
        }
    }
}
