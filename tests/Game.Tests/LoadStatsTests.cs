/*
 * Checks that LoadStats counts only the frame time between Start and Done (0.25 + 0.25 = 0.5),
 * keeps the last Update value as progress, and sets progress to 1 on Done.
 */
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class LoadStatsTests
    {
        [Fact]
        public void MeasuresGameTimeFromStartToDone()
        {
            AppRunner.ResetFrameLoop();
            FrameLoop.RunFrame(1f);
            var stats = new LoadStats();
            stats.Start();
            FrameLoop.RunFrame(0.25f);
            stats.Update(0.5f);
            Assert.Equal(0.5f, stats.progress);
            FrameLoop.RunFrame(0.25f);
            stats.Done();
            Assert.Equal(0.5f, stats.totalTime, 4);
            Assert.Equal(1f, stats.progress);
        }
    }
}
