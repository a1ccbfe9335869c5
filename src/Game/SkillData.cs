/*
 * Plain data for one skill: its category, resource, targeting mode, usable distance range and
 * flags. It adds derived checks for the both-zero range, the target type and distance.
 */
using UnityEngine;
using Framework;

namespace Game
{
    public class SkillData : AbstractVo
    {
        int _skillCategory;
        int _skillResID; //动作，特效
        int _targetSelect;

        /// <summary>
        /// Inclusive bounds used by CheckDistance; setting both to 0 makes isSelfPositionSkill
        /// true.
        /// </summary>
        int _minDis;
        int _maxDis;

        int _predict;

        bool _needCheck;
        bool _useDelay;

        bool _isSelfSkill;
        bool _isLineSkill;

        public SkillData()
        {
        }

        public int skillCategory
        {
            get
            {
                return _skillCategory;
            }
            set
            {
                _skillCategory = value;
            }
        }

        public int skillResID
        {
            get
            {
                return _skillResID;
            }
            set
            {
                _skillResID = value;
            }
        }

        public int targetSelect
        {
            get
            {
                return _targetSelect;
            }
            set
            {
                _targetSelect = value;
            }
        }

        public int minDis
        {
            get
            {
                return _minDis;
            }
            set
            {
                _minDis = value;
            }
        }

        public int maxDis
        {
            get
            {
                return _maxDis;
            }
            set
            {
                _maxDis = value;
            }
        }

        public int predict
        {
            get
            {
                return _predict;
            }
            set
            {
                _predict = value;
            }
        }

        public bool useDelay
        {
            get
            {
                return _useDelay;
            }
            set
            {
                _useDelay = value;
            }
        }

        public bool needCheck
        {
            get
            {
                return _needCheck;
            }
            set
            {
                _needCheck = value;
            }
        }

        public bool isSelfSkill
        {
            get
            {
                return _isSelfSkill;
            }
            set
            {
                _isSelfSkill = value;
            }
        }

        public bool isLineSkill
        {
            get
            {
                return _isLineSkill;
            }
            set
            {
                _isLineSkill = value;
            }
        }

        /// <summary>
        /// True only when both bounds are 0; CheckDistance then accepts any distance.
        /// </summary>
        public bool isSelfPositionSkill
        {
            get
            {
                return _minDis == 0 && _maxDis == 0;
            }
        }

        /// <summary>
        /// Compares the stored int with EnumTargetSelect.target; isSelectPosition does the same
        /// with pos, and any other value leaves both false.
        /// </summary>
        public bool isSelectTarget
        {
            get
            {
                return _targetSelect == (int)EnumTargetSelect.target;
            }
        }

        public bool isSelectPosition
        {
            get
            {
                return _targetSelect == (int)EnumTargetSelect.pos;
            }
        }

        /// <summary>
        /// Passes any distance when both bounds are 0; otherwise the range is inclusive. With
        /// minDis 2 and maxDis 5, distances 2 and 5 pass while 1 and 6 fail, and a minDis above
        /// maxDis accepts nothing.
        /// </summary>
        public bool CheckDistance(int distance)
        {
            return isSelfPositionSkill || (distance >= _minDis && distance <= _maxDis);
        }
    }
}
