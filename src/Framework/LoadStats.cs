/*
 * Tracks the progress and elapsed time of one load. Start zeroes both values and stamps the start
 * with Time.time, Update stores progress, and Done forces progress to 1 and records the elapsed
 * time.
 */
using UnityEngine;

namespace Framework
{
    public class LoadStats
    {
        protected float _totalTime;
        protected float _progress;
        protected float _startTime;

        public LoadStats()
        {
        }

        public float totalTime
        {
            get { return _totalTime; }
            set { _totalTime = value; }
        }

        public float progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public void Start()
        {
            _totalTime = 0f;
            _progress = 0f;
            _startTime = Time.time;
        }

        public void Update(float progress)
        {
            _progress = progress;
        }

        public void Done()
        {
            // Time.time is scaled game time, so totalTime follows timeScale. For example, Start at
            // 2.0 and Done at 5.5 give a totalTime of 3.5.
            Update(1f); _totalTime = Time.time - _startTime;
        }

        public void Reset()
        {
            _totalTime = 0f;
            _progress = 0f;
            _startTime = 0f;
        }
    }
}
