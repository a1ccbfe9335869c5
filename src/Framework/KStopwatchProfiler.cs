using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace Framework
{
    public class KStopwatchProfiler : IDisposable
    {
        public static Action<string> logAppender;
        private static Queue<Stopwatch> StopwatchPool = new Queue<Stopwatch>();
        private static Queue<KStopwatchProfiler> _globalProfilers = new Queue<KStopwatchProfiler>();
        private Stopwatch _sw;
        private string _sample;

        public KStopwatchProfiler()
        {
            BeginSampleInternal();
        }

        public KStopwatchProfiler(string sample)
        {
            BeginSampleInternal(sample);
        }
        
        private static Stopwatch StartByPool()
        {
            lock (StopwatchPool)
            {
                Stopwatch sw = null;
                if (StopwatchPool.Count > 0)
                {
                    sw = StopwatchPool.Dequeue();
                    sw.Reset();
                }
                else
                {
                    sw = new Stopwatch();
                }
                sw.Start();
                return sw;
            }
        }

        private static void Recyle(Stopwatch obj)
        {
            lock (StopwatchPool)
            {
                StopwatchPool.Enqueue(obj);
            }
        }


        protected void BeginSampleInternal(string sample = null)
        {
            _sample = sample;
            _sw = StartByPool();
            string log = String.Format("性能监控:[{0}] 开始", string.IsNullOrEmpty(_sample) ? "UNKNOW" : _sample);
            
            #if (UNITY_EDITOR)
            UnityEngine.Debug.Log(log);
            #else
            System.Console.WriteLine(log);
            #endif
            
            if (logAppender != null)
            {
                logAppender(log);
            }
        }

        protected void EndSampleInternal()
        {
            long elapsedMS = 0;
            if (_sw != null)
            {
                _sw.Stop();
                elapsedMS = _sw.ElapsedMilliseconds;
            }
            Recyle(_sw);
            string log = String.Format("性能监控:[{0}] 结束 ElapsedMS:{1} (ms)", string.IsNullOrEmpty(_sample) ? "UNKNOW" : _sample, elapsedMS);

            #if (UNITY_EDITOR)
            UnityEngine.Debug.Log(log);
            #else
            System.Console.WriteLine(log);
            #endif
            
            if (logAppender != null)
            {
                logAppender(log);
            }
        }

        public void Dispose()
        {
            EndSampleInternal();
        }

        public static void BeginSample(string sample)
        {
            lock (_globalProfilers)
            {
                _globalProfilers.Enqueue(new KStopwatchProfiler(sample));
            }
        }

        public static void EndSample()
        {
            lock (_globalProfilers)
            {
                int count = _globalProfilers.Count;
                for (int i = 0; i < count - 1; i++)
                {
                    _globalProfilers.Enqueue(_globalProfilers.Dequeue());
                }
                _globalProfilers.Dequeue().Dispose();
            }
        }
    }
}
