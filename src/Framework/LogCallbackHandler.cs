/*
 * Log callback signature taking a condition string, a stack trace and a UnityEngine LogType.
 */
using UnityEngine;

namespace Framework
{
    public delegate void LogCallbackHandler(string condition, string stackTrace, LogType type);
}
