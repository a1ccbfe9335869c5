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
            FpsMonitor.onFpsChangeHigh = fps => high = fps;
            var clock = Stopwatch.StartNew();
            while (low < 0 && clock.Elapsed.TotalSeconds < 5)
            {
                FpsMonitor.Update(0.05f);
                Thread.Sleep(50);
            }
            Assert.InRange(low, 1, FpsMonitor.LowFpsCheck);
            Assert.Equal(-1, high);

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
