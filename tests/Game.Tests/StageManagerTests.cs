/*
 * Tests of the stage manager: the scale factor is the smaller of the width and height ratios of
 * screen to design, and frame conversions follow baseFps.
 */
using Framework;
using Xunit;

namespace Game.Tests
{
    public class StageManagerTests
    {
        public StageManagerTests()
        {
            AppRunner.Start();
        }

        [Fact]
        public void ScaleFactorIsTheSmallerScreenToDesignRatio()
        {
            App.stageManager.SetDesignSize(1334, 750);
            App.stageManager.SetScreenSize(2668, 1500);
            Assert.Equal(2f, App.stageManager.minScaleFactor);
            App.stageManager.SetScreenSize(2668, 1125);
            // 2668/1334 is 2 and 1125/750 is 1.5, so the smaller, 1.5, is taken.
            Assert.Equal(1.5f, App.stageManager.minScaleFactor);
        }

        [Fact]
        public void FrameConversionsFollowTheFrameRate()
        {
            App.stageManager.baseFps = 30;
            Assert.Equal(1f / 30, App.stageManager.interval);
            Assert.Equal(45, App.stageManager.TimeToFrames(1.5f));
            // 0.7 s at 30 fps gives 21 frames; at a base rate of 30, 10 base frames are 10 current
            // frames.
            Assert.Equal(21, App.stageManager.TimeToFrames(0.7f));
            Assert.Equal(10, App.stageManager.BaseFramesToCurrentFrames(10));
        }
    }
}
