/*
 * One instance is reused by TouchManager for every touch event it fires.
 */
using UnityEngine;

namespace Framework
{
    public class TouchContext
    {
        public Vector3 position { get; set; }
    }
}
