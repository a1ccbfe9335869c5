/*
 * Role data for combat units that loads the unit's table row when unitID is set. Movement, flying,
 * click, auto-target and shadow rules are answered from that row and from inherited flags. Setting
 * unitID also copies the row's move time into the inherited _moveTime. Several getters dereference
 * _unitCfg, so unitID must be set to an ID present in UnitCFG before they are read.
 */
using Framework;
using Newtonsoft.Json;

namespace Game
{
    /// <summary>
    /// 战斗单位数据。
    /// </summary>
    public class UnitRoleData : RoleData
    {
        protected int _unitID;
        protected UnitCFG _unitCfg;
        protected float _activeTime;

        /** 构造函数 */
        public UnitRoleData()
        {

        }

        /** 战斗单位ID */
        public int unitID
        {
            get
            {
                return _unitID;
            }
            set
            {
                _unitID = value;
                // If no row matches, _unitCfg becomes null and _moveTime keeps whatever value it
                // had before.
                _unitCfg = App.tableManager.GetTxtDataTable<UnitCFG>("UnitCFG", _unitID);
                if (_unitCfg != null)
                {
                    _moveTime = _unitCfg.attrCfg.moveTimeSecond;
                }
            }
        }

        /** 战斗单位表数据。 */
        public UnitCFG unitCfg
        {
            get { return _unitCfg; }
        }

        /** 怪物出生的时间。 */
        public float activeTime
        {
            get
            {
                return _activeTime;
            }
            set
            {
                _activeTime = value;
            }
        }

        /** 移动时播放的角色动作。 */
        public override int moveAction
        {
            get
            {
                // Persons run while moving and other units walk; this needs
                // unitID set first, because a null unitCfg throws here.
                return _unitCfg.IsPerson ? RoleActionType.RUN : RoleActionType.WALK;
            }
        }
        /** 被撞击时播放的角色动作。 */
        public override int beCrashAction
        {
            get
            {
                // Persons stay idle when crashed into, while other units play walk.
                return _unitCfg.IsPerson ? RoleActionType.IDLE : RoleActionType.WALK;
            }
        }

        /** 是否可以飞行。 */
        public override bool beFly
        {
            get
            {
                // Throws if unitID was not set to a valid row.
                return _unitCfg.CanFly;
            }
        }

        /** 是否可以播放准备播放的动作。 */
        public override bool canPlayPrepareAction
        {
            get
            {
                // The same as returning IsPerson: only persons may play the prepare action.
                return _unitCfg.IsPerson ? true : false;
            }
        }

        /** 是否可被主角锁定。 */
        public override bool canBeAutoFightTarget
        {
            get
            {
                // Non-monsters are never auto-fight targets, and for monsters the base rule
                // decides.
                if (isMonster == false)
                {
                    return false;
                }
                return base.canBeAutoFightTarget;
            }
        }

        /** 是否可被点击。 */
        public override bool touchable
        {
            get
            {
                // canClick overrides everything. Otherwise Mars units are never touchable and
                // other units only while alive.
                if (canClick)
                {
                    return true;
                }
                return isMars ? false : isAlive;
            }
        }

        /** 是否显示影子。 */
        public override bool shadowVisible
        {
            get
            {
                return _shadowVisible;
            }
            set
            {
                _shadowVisible = value;
                if (_unitCfg != null)
                {
                    // Example: setting true with IsShowShadow 0 stores false, and with
                    // IsShowShadow 1 keeps true. Setting false always stores false. Without a row
                    // the value is stored unchanged, so set unitID first.
                    _shadowVisible &= _unitCfg.IsShowShadow > 0;
                }
            }
        }
    }
}
