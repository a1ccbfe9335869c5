/*
 * Data for the local player's own role, extending PersonRoleData. It exposes the mana fields
 * stored in RoleData and always reports itself as the player's role. It is never touchable, and
 * its Reset clears only the timing and action-state fields.
 */
using UnityEngine;
using Framework;

namespace Game
{
    //玩家自己的数据
    public class MyRoleData : PersonRoleData
    {
        #region property
        public virtual int MPMax
        {
            get
            {
                return _MPMax;
            }
            set
            {
                _MPMax = value;
            }
        }

        public virtual int MPCur
        {
            get
            {
                return _MPCur;
            }
            set
            {
				_MPCur = value;
            }
        }

        #endregion

        #region override
        /// <summary>
        /// Fixed true for this type; RoleData returns false, so this property singles out the local
        /// player's role.
        /// </summary>
        public override bool isMyRole
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Overrides PersonRoleData, which ties touchability to isAlive; the player's own role
        /// cannot be touched whether alive or not.
        /// </summary>
        public override bool touchable
        {
            get
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Does not call base.Reset, so the avatar, buffs, skill enhancements, visibility flags,
        /// owner ID and scale keep their values. Only the enter time, the three action-state
        /// fields, the prepare timer and the move frame are cleared.
        /// </summary>
        public override void Reset()
        {
            _enterTime = 0;
            _state = RoleActionState.NONE;
            _lastState = RoleActionState.NONE;
            _lastNonEmptyState = RoleActionState.NONE;
            _prepareTime = 0;
            _moveFrame = 0;
        }
    }
}
