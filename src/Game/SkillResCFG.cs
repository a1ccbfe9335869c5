/*
 * Extends the generated skill resource row with lazily built views of its effect and sound cells.
 * On first access, skillEffectCfgs splits each Effect entry on '|' and takes the animation length
 * from the role or effect resource table. soundEffects maps frames, converted through the stage
 * manager, to sound IDs, and soundEffectList and the lookup helpers derive from that map. Results
 * are cached in private fields and never rebuilt, so the stage frame settings and the other tables
 * must be ready before the first read.
 */
using System.Collections.Generic;
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// SkillResCFG Table
    /// </summary>
    public class SkillResCFG : SkillResCFG_Generate
    {
        private List<SkillEffectCFG> _skillEffectCfgs = null;
        private Dictionary<int, int> _soundEffects = null;
        private List<SoundEffectCFG> _soundEffectList = null;
        public SkillResCFG()
        {
        }

        public List<SkillEffectCFG> skillEffectCfgs
        {
            get
            {
                // Built only once. The field is assigned before the loop, so if int.Parse throws
                // on a malformed part, later reads return the partly filled list instead of
                // retrying.
                if (_skillEffectCfgs == null)
                {
                    _skillEffectCfgs = new List<SkillEffectCFG>(_Effect.Length);
                    foreach (string effect in _Effect)
                    {
                        // Each entry needs at least five parts: frame index, category, effect ID,
                        // effect type and back flag. Example: "10|1|500|2|0" gives index 10,
                        // category 1 (2D), effect 500, type 2 and isBackEffect false.
                        string[] strs = effect.Split(new char[] { '|' });
                        SkillEffectCFG model = new SkillEffectCFG();
                        model.index = int.Parse(strs[0]);
                        // The time is the base frame index converted to the current frame rate,
                        // then multiplied by the stage interval.
                        model.time = App.stageManager.BaseFramesToCurrentFrames(model.index) * App.stageManager.interval;
                        model.category = int.Parse(strs[1]);
                        model.effectID = int.Parse(strs[2]);
                        model.effectType = int.Parse(strs[3]);
                        model.isBackEffect = strs[4] == "1";
                        // 2D effects take their length from action 1 of the role resource row.
                        // Every other category uses the effect resource row. When the lookup
                        // returns null, animTime keeps its default.
                        if (model.category == EffectCategory.EFFECT_2D)
                        {
                            RoleResCFG roleResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>(Tables.RoleResCFG, model.effectID);
                            if (roleResCfg != null)
                            {
                                model.animTime = roleResCfg.GetAction(1).maxAnimTime;
                            }
                        }
                        else
                        {
                            EffectResCFG effectResCfg = App.tableManager.GetTxtDataTable<EffectResCFG>(Tables.EffectResCFG, model.effectID);
                            if (effectResCfg != null)
                            {
                                model.animTime = effectResCfg.maxAnimTime;
                            }
                        }

                        // Parts 6 and 7 give the missile type and speed, and parts 8 and 9 the hit
                        // category and effect. An entry with exactly 6 or 8 parts throws, because
                        // the second part of the pair is missing.
                        if(strs.Length > 5)
                        {
                            model.missileType = int.Parse(strs[5]);
                            model.missileSpeed = int.Parse(strs[6]);

                            if (strs.Length > 7)
                            {
                                model.missileHitCategory = int.Parse(strs[7]);
                                model.missileHitEffectID = int.Parse(strs[8]);
                            }
                        }

                        _skillEffectCfgs.Add(model);
                    }
                }
                return _skillEffectCfgs;
            }
        }

        public Dictionary<int, int> soundEffects
        {
            get
            {
                if(_soundEffects == null)
                {
                    _soundEffects = new Dictionary<int, int>();
                    // If two entries convert to the same frame, the later one overwrites the
                    // earlier, so at most one sound per frame survives.
                    foreach(string sound in _Sounds)
                    {
                        string[] strs = sound.Split(new char[] { '|' });
                        int frame = App.stageManager.BaseFramesToCurrentFrames(int.Parse(strs[0]));
                        int soundID = int.Parse(strs[1]);
                        _soundEffects[frame] = soundID;
                    }
                }
                return _soundEffects;
            }
        }

        public List<SoundEffectCFG> soundEffectList
        {
            get
            {
                if(_soundEffectList == null)
                {
                    // Built from soundEffects, so the frames are already converted; time
                    // multiplies that frame by the interval. The list follows the dictionary's
                    // enumeration order.
                    _soundEffectList = new List<SoundEffectCFG>(soundEffects.Count);
                    foreach(KeyValuePair<int, int> kv in soundEffects)
                    {
                        SoundEffectCFG model = new SoundEffectCFG();
                        model.soundFrame = kv.Key;
                        model.time = model.soundFrame * App.stageManager.interval;
                        model.soundID = kv.Value;
                        _soundEffectList.Add(model);
                    }
                }
                return _soundEffectList;
            }
        }

        public bool hasSoundEffect
        {
            get
            {
                // Reading this builds the sound map if it has not been built yet.
                return soundEffects.Count > 0;
            }
        }

        /// <summary>
        /// Expects a frame already converted to the current rate. Returns 0 when no sound is
        /// registered at that frame.
        /// </summary>
        public int GetSoundIDByFrame(int frame)
        {
            int soundID;
            if(soundEffects.TryGetValue(frame, out soundID))
            {
                return soundID;
            }
            return 0;
        }

        /// <summary>
        /// Yields SkillResCFG, so clones get the lazy properties defined here.
        /// </summary>
        public override ITxtDataTable ClonePrototype()
        {
            return new SkillResCFG();
        }
    }
}
