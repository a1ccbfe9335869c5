/*
 * Extends EffectResCFG_Generate with its play time in seconds and in frames, a cached asset-bundle
 * path, and a frame-to-sound map parsed lazily from "frame|soundID" entries. Seconds and frames
 * are derived only in the Time setter, so they stay 0 until Time is assigned through it.
 */
using System;
namespace Game
{
    public class EffectResCFG : EffectResCFG_Generate
    {
        public override int Time
        {
            get { return base.Time; }
            set
            {
                // Time is in milliseconds: 1500 becomes 1.5 seconds, and TimeToFrames converts
                // that to a frame count at the current rate.
                base.Time = value;
                _maxAnimTime = _Time / 1000.0f;
                _maxFrame = Framework.App.stageManager.TimeToFrames(_maxAnimTime);
            }
        }
        private System.Collections.Generic.Dictionary<int, int> _soundEffects;
        private string _effectUrl;
        private float _maxAnimTime;
        private int _maxFrame;
        public float maxAnimTime
        {
            get { return _maxAnimTime; }
        }
        public int maxFrame { get { return _maxFrame; } }
        public string effectUrl
        {
            get
            {
                if (_effectUrl == null)
                {
                    _effectUrl = Framework.App.pathManager.effect + this._FileName + ".ab";
                }
                return _effectUrl;
            }
        }
        public System.Collections.Generic.Dictionary<int, int> soundEffects
        {
            get
            {
                // Entry frames are converted from base frames to current frames so they match the
                // frame numbers passed to GetSoundIDByFrame. If two entries convert to the same
                // frame, the later sound wins.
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
            // 0 means no sound starts on this frame.
            return 0;
        }
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new EffectResCFG();
        }
    }
}
