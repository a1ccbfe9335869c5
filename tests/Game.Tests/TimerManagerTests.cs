/*
 * Tests for the timer manager: one-shot and repeating callbacks by seconds or by frame count,
 * replacement and removal keyed on the callback, registration during dispatch, and accumulated
 * time. Frames are advanced by the test runner, so every count here is in runner frames.
 */
using Framework;
using Xunit;

namespace Game.Tests
{
    public class TimerManagerTests
    {
        /// <summary>
        /// Starts at zero in every test because xUnit makes a new instance per test.
        /// </summary>
        private int _ticks;

        public TimerManagerTests()
        {
            AppRunner.Start();
        }

        private void Tick()
        {
            _ticks++;
        }

        [Fact]
        public void OnceFiresAfterItsDelay()
        {
            // At the runner's default step, the 0.25 s delay has not passed after two frames but
            // has after five.
            App.timerManager.RegisterOnce(0.25f, Tick);
            AppRunner.Frames(2);
            Assert.Equal(0, _ticks);
            AppRunner.Frames(3);
            Assert.Equal(1, _ticks);
        }

        [Fact]
        public void LoopFiresEveryIntervalUntilUnregistered()
        {
            // Six frames give three ticks at a 0.2 s interval, and no tick arrives after
            // Unregister.
            App.timerManager.RegisterLoop(0.2f, Tick);
            AppRunner.Frames(6);
            Assert.Equal(3, _ticks);
            App.timerManager.Unregister(Tick);
            AppRunner.Frames(4);
            Assert.Equal(3, _ticks);
        }

        [Fact]
        public void FrameOnceFiresOnTheNextFrame()
        {
            App.timerManager.RegisterFrameOnce(1, Tick);
            AppRunner.Frames(1);
            Assert.Equal(1, _ticks);
            AppRunner.Frames(2);
            Assert.Equal(1, _ticks);
        }

        [Fact]
        public void FrameLoopFiresEveryFrame()
        {
            App.timerManager.RegisterFrameLoop(1, Tick);
            AppRunner.Frames(3);
            App.timerManager.Unregister(Tick);
            AppRunner.Frames(1);
            Assert.Equal(3, _ticks);
        }

        [Fact]
        public void RegisteringTheSameCallbackAgainReplacesIt()
        {
            App.timerManager.RegisterFrameLoop(1, Tick);
            // The second registration replaces the first, so three frames bring one tick from the
            // 3-frame loop rather than three from the 1-frame loop.
            App.timerManager.RegisterFrameLoop(3, Tick);
            AppRunner.Frames(3);
            App.timerManager.Unregister(Tick);
            Assert.Equal(1, _ticks);
        }

        [Fact]
        public void CallbackMayRegisterDuringDispatchForTheNextFrame()
        {
            App.timerManager.RegisterFrameOnce(1, () => App.timerManager.RegisterFrameOnce(1, Tick));
            AppRunner.Frames(1);
            // A callback registered during dispatch does not run in that same frame.
            Assert.Equal(0, _ticks);
            AppRunner.Frames(1);
            Assert.Equal(1, _ticks);
        }

        [Fact]
        public void TimeAccumulatesFrameTime()
        {
            double start = App.timerManager.time;
            AppRunner.Frames(4, 0.25f);
            Assert.Equal(1.0, App.timerManager.time - start, 3);
        }
    }
}
