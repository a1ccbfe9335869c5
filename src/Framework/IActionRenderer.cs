/*
 * Contract for a renderer that plays frame-based actions. Write-only properties push the sorting
 * layer and index, depth, alpha, color filter and frame data, and SetAction selects an action and
 * direction and takes a callback.
 */
using System;
using UnityEngine;

namespace Framework
{
    public interface IActionRenderer
    {
        int type { get; }
        Transform transform { get; }
        GameObject gameObject { get; }
        string sortingLayer { set; }
        int sortingIndex { set; }
        int depth { set; }
        float alpha { set; }
        ColorFilter colorFilter { set; }
        int frameIndex { set; }
        int maxFrameIndex { set; }
        int[] frames { set; }
        int[] spriteSortingOrders { set; }
        void SetAction(int action, ActionDirection direction, Action onComplete);
        void Dispose();
    }
}
