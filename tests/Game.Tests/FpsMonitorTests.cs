using System.Diagnostics;
using System.Threading;
using Framework;
using Xunit;

namespace Game.Tests
{
    public class FpsMonitorTests
    {
        [Fact]
        public void ReportsLowThenHighFrameRates()
        {
            int low = -1, high = -1;
            FpsMonitor.onFpsChangeLow = fps => low = fps;
            // Frames that earlier tests ran may end the first window with a high rate, so high is
            // listened to only once the slow frames have been reported.
            FpsMonitor.onFpsChangeHigh = null;
            // A window of fast frames first, so the slow rate below is a change whatever rate earlier tests left.
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed.TotalSeconds < 0.6)
            {
                FpsMonitor.Update(0f);
            }
            clock.Restart();
            while (low < 0 && clock.Elapsed.TotalSeconds < 5)
            {
                FpsMonitor.Update(0.05f);
                Thread.Sleep(50);
            }
            Assert.InRange(low, 1, FpsMonitor.LowFpsCheck);
            FpsMonitor.onFpsChangeHigh = fps => high = fps;

            clock.Restart();
            while (high < 0 && clock.Elapsed.TotalSeconds < 5)
            {
                FpsMonitor.Update(0f);
            }
            Assert.True(high >= FpsMonitor.HighFpsCheck);
            Assert.Equal(FpsMonitor.fps, high);
        }
    }
}
