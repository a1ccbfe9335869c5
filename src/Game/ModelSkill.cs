/*
 * Holds the player's skills keyed by skill category, plus transient selection state: a default
 * skill, a touched skill category and a queued next skill with its target, direction and position.
 * Category 0 means none for both the touched and the queued skill, which is what the
 * has-properties test. Using a skill forwards its category to Lua through GameLuaHelper.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;

namespace Game
{
    public class ModelSkill : AbstractModel
    {
        /// <summary>
        /// Holds one skill per category; AddSkill with an existing category replaces the earlier
        /// skill.
        /// </summary>
        Dictionary<int, SkillData> _skillDict;

        bool _isChecking;
        SkillData _defaultSkill;
        int _touchSkillCategory;

        NextSkillParam _nextSkillParam;

        public ModelSkill()
        {

        }

        protected override void Init()
        {
            _skillDict = new Dictionary<int, SkillData>();
        }

        /// <summary>
        /// Returns every field to its empty state; Init must have run first so that _skillDict
        /// exists.
        /// </summary>
        public override void Reset()
        {
            _skillDict.Clear();

            _isChecking = false;
            _defaultSkill = null;
            _touchSkillCategory = 0;

            _nextSkillParam = default(NextSkillParam);
        }

        public bool isChecking
        {
            get
            {
                return _isChecking;
            }
            set
            {
                _isChecking = value;
            }
        }

        public SkillData defaultSkill
        {
            get
            {
                return _defaultSkill;
            }
            set
            {
                _defaultSkill = value;
            }
        }
        
        public int touchSkillCategory
        {
            get
            {
                return _touchSkillCategory;
            }
            set
            {
                _touchSkillCategory = value;
            }
        }

        public NextSkillParam nextSkillParam
        {
            get
            {
                return _nextSkillParam;
            }
            set
            {
                _nextSkillParam = value;
            }
        }

        /// <summary>
        /// Null when the touched category has no stored skill, which includes category 0.
        /// </summary>
        public SkillData touchSkill
        {
            get
            {
                SkillData data;
                if (_skillDict.TryGetValue(_touchSkillCategory, out data))
                {
                    return data;
                }

                return null;
            }
        }

        /// <summary>
        /// Checks only the category, so it can be true while touchSkill is null if that category
        /// was never added.
        /// </summary>
        public bool hasTouchSkill
        {
            get
            {
                return _touchSkillCategory != 0;
            }
        }

        /// <summary>
        /// Looks up the queued category on every read, so it reflects skills added or removed after
        /// SetNextSkill.
        /// </summary>
        public SkillData nextSkill
        {
            get
            {
                SkillData data;
                if (_skillDict.TryGetValue(nextSkillParam.skillCategory, out data))
                {
                    return data;
                }

                return null;
            }
        }

        public bool hasNextSkill
        {
            get
            {
                return nextSkillParam.skillCategory != 0;
            }
        }

        public SkillData GetSkillByCategory(int category)
        {
            SkillData data;
            if (_skillDict.TryGetValue(category, out data))
            {
                return data;
            }

            return null;
        }

        public bool HasSkillByCategory(int category)
        {
            return _skillDict.ContainsKey(category);
        }

        /// <summary>
        /// Keyed by skillCategory at the time of the call; changing a stored skill's category later
        /// does not move it.
        /// </summary>
        public void AddSkill(SkillData skillData)
        {
            _skillDict[skillData.skillCategory] = skillData;
        }

        public void RemoveSkill(SkillData skillData)
        {
            if (_skillDict.ContainsKey(skillData.skillCategory))
            {
                _skillDict.Remove(skillData.skillCategory);
            }
        }

        public void SetDefaultSkill(SkillData skillData)
        {
            _defaultSkill = skillData;
        }

        public void SetTouchSkillCategory(int category)
        {
            _touchSkillCategory = category;
        }

        /// <summary>
        /// Writes all four queued fields; the stored category is what hasNextSkill and nextSkill
        /// read.
        /// </summary>
        public void SetNextSkill(int skillCategory, int targetID, ActionDirection direction,MapPos position)
        {
            _nextSkillParam.skillCategory = skillCategory;
            _nextSkillParam.targetID = targetID;
            _nextSkillParam.direction = direction;
            _nextSkillParam.position = position;
        }

        public void ClearNextSkill()
        {
            _nextSkillParam = default(NextSkillParam);
        }

        /// <summary>
        /// Runs no checks of its own; it only passes the category to
        /// GameLuaHelper.UseSkillComplete.
        /// </summary>
        public void UseSkill(SkillData skillData)
        {
            GameLuaHelper.UseSkillComplete(skillData.skillCategory);
        }

        /// <summary>
        /// Does nothing when the category is not stored or the skill has needCheck set; only skills
        /// without that flag are used directly.
        /// </summary>
        public void UseSkillByCategory(int category)
        {
            SkillData skillData = GetSkillByCategory(category);

            if (skillData != null && skillData.needCheck == false)
            {
                UseSkill(skillData);
            }
        }

        /// <summary>
        /// Requires the player role set through ModelRole.SetMyRole, since it reads myRole.jobCfg;
        /// a base category of 0 means the job has none and gives false.
        /// </summary>
        public bool HasLearnedBaseSkill()
        {
            int baseSkillCategory = GameModels.role.myRole.jobCfg.BaseSkillCategory;
            if(baseSkillCategory == 0)
            {
                return false;
            }

            return this.HasSkillByCategory(baseSkillCategory);
        }
    }
}
