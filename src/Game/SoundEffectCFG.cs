/*
 * Plain data for one sound cue: a frame number, a time and a sound ID.
 */
using UnityEngine;

namespace Game
{
public struct SoundEffectCFG {
    public int soundFrame;
    public float time;
    public int soundID;
}
}
