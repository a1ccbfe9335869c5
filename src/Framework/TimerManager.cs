/*
 * Drives callbacks from a clock that advances only when Update is called. Each timer counts either
 * frames or seconds and fires once or repeatedly. Timers are stored by callback, and Update walks
 * a copy of them. That copy lets callbacks register or unregister timers while they run.
 */
using System;
using System.Collections.Generic;

namespace Framework
{
    public class TimerManager : Manager, ITimerManager
    {
        /// <summary>
        /// Counts either frames, when deltaFrame is above zero, or seconds otherwise. The elapsed
        /// fields keep progress between Updates.
        /// </summary>
        private class Timer
        {
            public bool isLoop;
            public float deltaTime;
            public int deltaFrame;
            public float elapsedTime;
            public int elapsedFrame;
            public TimerCallback callback;
        }

        /// <summary>
        /// Keyed by callback: registering the same callback again replaces its timer.
        /// </summary>
        private Dictionary<TimerCallback, Timer> _timers = new Dictionary<TimerCallback, Timer>();
        /// <summary>
        /// Reused on every Update, so taking the snapshot creates no new list each frame.
        /// </summary>
        private List<Timer> _dispatching = new List<Timer>();

        /// <summary>
        /// Game time in seconds, summed from Update's deltaTime. It is separate from currentTime,
        /// which reads the wall clock.
        /// </summary>
        public double time { get; set; }

        public float timeFloat
        {
            get { return (float)time; }
        }

        public int timeSecond
        {
            get { return (int)time; }
        }

        public long timeMilliseconds
        {
            get { return (long)(time * 1000); }
        }

        /// <summary>
        /// Seconds since the Unix epoch in UTC, unaffected by Update.
        /// </summary>
        public double currentTime
        {
            get { return (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds; }
        }

        /// <summary>
        /// An iFrame above zero makes a frame timer and deltaTime is ignored. Registering a
        /// callback again replaces its timer, and the new timer starts with zero progress.
        /// </summary>
        public void Register(bool isLoop, float deltaTime, TimerCallback callback, int iFrame)
        {
            Timer timer = new Timer();
            timer.isLoop = isLoop;
            timer.deltaTime = deltaTime;
            timer.deltaFrame = iFrame;
            timer.callback = callback;
            _timers[callback] = timer;
        }

        public void RegisterOnce(float deltaTime, TimerCallback callback)
        {
            Register(false, deltaTime, callback, 0);
        }

        public void RegisterLoop(float deltaTime, TimerCallback callback)
        {
            Register(true, deltaTime, callback, 0);
        }

        public void RegisterFrameOnce(int deltaFrame, TimerCallback callback)
        {
            Register(false, 0, callback, deltaFrame);
        }

        public void RegisterFrameLoop(int deltaFrame, TimerCallback callback)
        {
            Register(true, 0, callback, deltaFrame);
        }

        public void Unregister(TimerCallback callback)
        {
            _timers.Remove(callback);
        }

        public override void Update(float deltaTime)
        {
            time += deltaTime;
            // Callbacks may register or unregister timers, so run over a copy.
            _dispatching.Clear();
            _dispatching.AddRange(_timers.Values);
            foreach (Timer timer in _dispatching)
            {
                Timer current;
                // Skips a timer that an earlier callback in this pass removed, or replaced by
                // registering the same callback again.
                if (!_timers.TryGetValue(timer.callback, out current) || current != timer)
                {
                    continue;
                }
                if (timer.deltaFrame > 0)
                {
                    // Example: with deltaFrame 3, the timer fires on the third Update after
                    // registration and then every third one.
                    if (++timer.elapsedFrame < timer.deltaFrame)
                    {
                        continue;
                    }
                    timer.elapsedFrame = 0;
                }
                else
                {
                    timer.elapsedTime += deltaTime;
                    if (timer.elapsedTime < timer.deltaTime)
                    {
                        continue;
                    }
                    // Subtracting keeps the overshoot. Example: a step of 0.5 with updates of 0.3
                    // reaches 0.6, fires, and keeps 0.1. A timer fires at most once per Update
                    // even after a long frame. A deltaTime of 0 fires on every Update.
                    timer.elapsedTime -= timer.deltaTime;
                }
                if (!timer.isLoop)
                {
                    // A one-shot timer is removed before its callback runs, so the callback can
                    // register itself again.
                    _timers.Remove(timer.callback);
                }
                timer.callback();
            }
        }
    }
}
