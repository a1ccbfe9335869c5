/*
 * Extends ActionResCFG_Generate with values derived from its columns: the frame count converted to
 * the current frame rate, a lazily built frame-to-sound map parsed from "frame|soundID" entries,
 * and a draw rectangle from size and offsets. The MaxFrame setter also sets maxAnimTime, so the
 * two always change together.
 */
using System;
namespace Game
{
    public class ActionResCFG : ActionResCFG_Generate
    {
        public override int MaxFrame
        {
            get { return base.MaxFrame; }
            set
            {
                // value is the last base-frame index, so value + 1 is the frame count; if the
                // conversion turns 10 base frames into 20, MaxFrame becomes 19 and maxAnimTime
                // becomes 20 * interval.
                int frameCount = Framework.App.stageManager.BaseFramesToCurrentFrames(value + 1);
                base.MaxFrame = frameCount - 1;
                _maxAnimTime = frameCount * Framework.App.stageManager.interval;
            }
        }
        private System.Collections.Generic.Dictionary<int, int> _soundEffects;
        public System.Collections.Generic.Dictionary<int, int> soundEffects
        {
            get
            {
                // Built once, on first read. Entries whose frames convert to the same frame
                // overwrite each other, so the last one wins, and a malformed entry makes the
                // index or int.Parse throw.
                if (_soundEffects == null)
                {
                    _soundEffects = new System.Collections.Generic.Dictionary<int, int>();
                    foreach (string item in _Sounds)
                    {
                        string[] substrs = item.Split(new char[] { '|' });
                        int frame = Framework.App.stageManager.BaseFramesToCurrentFrames(int.Parse(substrs[0]));
                        int soundID = int.Parse(substrs[1]);
                        _soundEffects[frame] = soundID;
                    }
                }
                return _soundEffects;
            }
        }
        public int GetSoundIDByFrame(int frame)
        {
            int soundID;
            if (soundEffects.TryGetValue(frame, out soundID))
            {
                return soundID;
            }
            return 0;
        }
        public bool hasSoundEffect
        {
            get { return soundEffects.Count > 0; }
        }
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new ActionResCFG();
        }
        private float _maxAnimTime;
        public float maxAnimTime
        {
            get { return _maxAnimTime; }
        }
        public UnityEngine.Rect rect
        {
            // With Width 100, Height 200, OffsetX 10 and OffsetY 0, the rect is (-60, -200, 100,
            // 200).
            get { return new UnityEngine.Rect(-(_Width / 2 + _OffsetX), -(_Height + _OffsetY), _Width, _Height); }
        }
    }
}
