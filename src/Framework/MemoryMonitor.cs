/*
 * Polls free system memory about every 1.5 s and passes it to onLowMemoryWarn when it is at or
 * below any of the three thresholds. Update throttles by wall-clock milliseconds from DateUtil and
 * FixedUpdateSample does the check; the total, free and used getters can also be called on their
 * own. Thresholds and the callback are static and can be changed at run time.
 */
using UnityEngine;
using System;

namespace Framework
{
    public class MemoryMonitor
    {
        /// <summary>
        /// 内存告警阈值.MB
        /// </summary>
        public static int LowMemorySizeMB1 = 100;
        public static int LowMemorySizeMB2 = 60;
        public static int LowMemorySizeMB3 = 20;
        /// <summary>
        /// 可用内存小于该值时禁止web下载资源
        /// </summary>
        public static int WebDownloadBanSizeMB = 40;

        /// <summary>
        /// 回调：当可用内存较低的时候的回调
        /// 回调直传 = 当前可用内存
        /// </summary>
        public static Action<long> onLowMemoryWarn;

        private static long _lastCheckTimeMS = 0;


        /// <summary>
        /// 获得当前设备的物理内存
        /// </summary>
        /// <returns></returns>
        public static long GetTotalMemoryMB()
        {
            return SystemInfo.systemMemorySize;
        }

        /// <summary>
        /// 当前系统能分配的物理内存
        /// </summary>
        public static long GetFreeMemoryMB()
        {
            // Divides by 1024 twice with integer division, so 209,715,200 becomes 200 and any
            // remainder under 1 MB is dropped.
            return SystemUtil.GetFreeMemoryB() / 1024 / 1024;
        }

        /// <summary>
        /// 当前进程实际内存占用
        /// </summary>
        public static long GetUsedMemoryMB()
        {
            return (long)(SystemUtil.GetMemoryUsage() / 1024f);
        }

        /// <summary>
        /// 采样
        /// </summary>
        public static void FixedUpdateSample()
        {
            long freeSizeMB = GetFreeMemoryMB();
            // Every branch passes the same value, so one call fires whenever free memory is at or
            // below the largest of the three thresholds; with the defaults, 80 MB free triggers
            // through the third branch.
            if (freeSizeMB <= LowMemorySizeMB3)
            {
                if (onLowMemoryWarn != null)
                {
                    onLowMemoryWarn(freeSizeMB);
                }
            }
            else if (freeSizeMB <= LowMemorySizeMB2)
            {
                if (onLowMemoryWarn != null)
                {
                    onLowMemoryWarn(freeSizeMB);
                }
            }
            else if (freeSizeMB <= LowMemorySizeMB1)
            {
                if (onLowMemoryWarn != null)
                {
                    onLowMemoryWarn(freeSizeMB);
                }
            }
        }

        public static void Update(float deltaTime)
        {
            // The first call only records the time, so the first sample comes at least 1500 ms
            // later.
            if (_lastCheckTimeMS <= 0)
            {
                _lastCheckTimeMS = DateUtil.GetNowEpochMillisecond();
            }
            if (DateUtil.GetNowEpochMillisecond() - _lastCheckTimeMS < 1500)
            {
                return;
            }
            _lastCheckTimeMS = DateUtil.GetNowEpochMillisecond();
            FixedUpdateSample();
        }
    }
}
