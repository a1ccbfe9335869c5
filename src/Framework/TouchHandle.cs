/*
 * Touch handler signature that receives a single TouchContext.
 */
using UnityEngine;


namespace Framework
{
    public delegate void TouchHandle(TouchContext context);
}
