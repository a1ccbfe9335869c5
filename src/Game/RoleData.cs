/*
 * Pooled per-sprite state shared by persons, monsters, drops, decorations and other map sprites.
 * It covers identity and sprite type, action-state history, map positions, avatar parts, buffs,
 * skill enhancements, HP and shield values, and skill skins. The type setter also fills the draw
 * and click sorting indexes from RoleSetting maps, and the is* properties derive categories from
 * that type. The avatar and both dictionaries are created once in the constructor; OnPoolReset and
 * OnPoolDispose both end in Reset, which clears them in place. RoleDataFactory chooses which
 * pooled subclass to fetch for an integer sprite type.
 */
using System.Collections.Generic;
using Framework;

namespace Game
{
    //战士怪物等角色数据
    public class RoleData : IPooledObject
    {
        //固定属性
        protected int _id;
        public virtual int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        protected EnumSpriteType _type;
        public virtual EnumSpriteType type
        {
            get
            {
                return _type;
            }
            // Each assignment recomputes both sorting indexes with no change check. A type missing
            // from a map leaves that index at its previous value, which is 0 after Reset.
            set
            {
                _type = value;
                int type = (int)_type;
                if (RoleSetting.ROLE_TYPE_SORTING_MAP.ContainsKey(type))
                {
                    _sortingIndex = RoleSetting.ROLE_TYPE_SORTING_MAP[type];
                }
                if (RoleSetting.ROLE_TYPE_CLICK_SORTING_MAP.ContainsKey(type))
                {
                    _clickSortingIndex = RoleSetting.ROLE_TYPE_CLICK_SORTING_MAP[type];
                }
            }
        }
        public virtual int type_int
        {
            get
            {
                return (int)_type;
            }
            set
            {
                // Goes through the type setter so the sorting indexes are refreshed. The other
                // *_int setters here write their field directly.
                type = (EnumSpriteType)value;
            }
        }

        /// <summary>
        /// Draw-order index from ROLE_TYPE_SORTING_MAP; only the type setter and Reset change it.
        /// </summary>
        protected int _sortingIndex;
        public virtual int sortingIndex
        {
            get
            {
                return _sortingIndex;
            }
        }

        /// <summary>
        /// Click-priority index from ROLE_TYPE_CLICK_SORTING_MAP; only the type setter and Reset
        /// change it.
        /// </summary>
        protected int _clickSortingIndex;
        public virtual int clickSortingIndex
        {
            get
            {
                return _clickSortingIndex;
            }
        }

        protected EnumSpriteEnter _enterType;
        public virtual EnumSpriteEnter enterType
        {
            get
            {
                return _enterType;
            }
            set
            {
                _enterType = value;
            }
        }
        public virtual int enterType_int
        {
            get
            {
                return (int)_enterType;
            }
            set
            {
                _enterType = (EnumSpriteEnter)value;
            }
        }

        protected bool _delayEnter;
        /// <summary>
        /// 是否延迟一段时间的enter状态
        /// </summary>
        public virtual bool delayEnter
        {
            get
            {
                return _delayEnter;
            }
            set
            {
                _delayEnter = value;
            }
        }

        protected float _delayTime;
        /// <summary>
        /// 延迟进入时间
        /// </summary>
        public virtual float delayTime
        {
            get
            {
                return _delayTime;
            }
            set
            {
                _delayTime = value;
            }
        }

        protected double _enterTime;
        /// <summary>
        /// 开始进入地图时间,这个可以用来在Enter阶段做现象，比如变色，并不依赖动作
        /// </summary>
        public virtual double enterTime
        {
            get
            {
                return _enterTime;
            }
            set
            {
                _enterTime = value;
            }
        }

        /// <summary>
        /// In this class only SetState, CancelState (through SetState) and Reset change the state;
        /// there is no public setter.
        /// </summary>
        protected RoleActionState _state;
        public virtual RoleActionState state
        {
            get
            {
                return _state;
            }
        }

        /// <summary>
        /// 先前状态
        /// </summary>
        protected RoleActionState _lastState;
        public virtual RoleActionState lastState
        {
            get
            {
                return _lastState;
            }
        }

        /// <summary>
        /// 先前的非空闲操作状态,该属性用来识别角色操作状态是从什么动作操作过来的
        /// 比如在 逃跑 到 空闲 状态下是 逃跑操作状态，目的是为了确定动画栈删除哪些状态
        /// 在 displayobject 处理该状态
        /// </summary>
        protected RoleActionState _lastNonEmptyState;
        public virtual RoleActionState lastNoneEmptyState
        {
            get
            {
                return _lastNonEmptyState;
            }
        }

        /// <summary>
        /// Created in the constructor and reused across pooling; Reset, realScale and GetActionTime
        /// dereference it, so it must stay non-null.
        /// </summary>
        protected RoleAvatar _avatar;
        public virtual RoleAvatar avatar
        {
            get
            {
                return _avatar;
            }
            set
            {
                _avatar = value;
            }
        }

        protected ActionDirection _direction;
        public virtual ActionDirection direction
        {
            get
            {
                return _direction;
            }
            set
            {
                _direction = value;
            }
        }
        public virtual int direction_int
        {
            get
            {
                return (int)_direction;
            }
            set
            {
                _direction = (ActionDirection)value;
            }
        }

        /// <summary>
        /// //地图坐标位置
        /// </summary>
        protected MapPos _position;
        /// <summary>
        /// OnAdd sets destPosition and realPosition from this value, so it should be assigned
        /// before the role is added.
        /// </summary>
        public virtual MapPos position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }

        /// <summary>
        ///  目标点地图坐标位置
        /// </summary>
        protected MapPos _destPosition;
        public virtual MapPos destPosition
        {
            get
            {
                return _destPosition;
            }
            set
            {
                _destPosition = value;
            }
        }

        /// <summary>
        /// 向目标点移动时，中途的重定位位置
        /// </summary>
        protected MapPos _realPosition;
        public virtual MapPos realPosition
        {
            get
            {
                return _realPosition;
            }
            set
            {
                _realPosition = value;
            }
        }

        /// <summary>
        /// 外观状态
        /// </summary>
        protected EnumSpriteState _spriteState;
        public virtual EnumSpriteState spriteState
        {
            get
            {
                return _spriteState;
            }
            set
            {
                _spriteState = value;
            }
        }
        public virtual int spriteState_int
        {
            get
            {
                return (int)_spriteState;
            }
            set
            {
                _spriteState = (EnumSpriteState)value;
            }
        }
        /// <summary>
        /// 点击状态
        /// </summary>
        protected EnumClickState _clickState;
        public virtual EnumClickState clickState
        {
            get
            {
                return _clickState;
            }
            set
            {
                _clickState = value;
            }
        }

        public virtual int clickState_int
        {
            get
            {
                return (int)_clickState;
            }
            set
            {
                _clickState = (EnumClickState)value;
            }
        }

        /// <summary>
        /// Keyed by buff ID; AddBuff puts pooled BuffVo objects in, and RemoveBuff releases them
        /// back to the object pool.
        /// </summary>
        protected Dictionary<int, BuffVo> _buffDict;
        public virtual Dictionary<int, BuffVo> buffDict
        {
            get
            {
                return _buffDict;
            }
            set
            {
                _buffDict = value;
            }
        }

        /// <summary>
        /// Maps a skill ID to its SkillEnhanceCFG row as filled by AddEnhanceCFG; Reset clears it.
        /// </summary>
        protected Dictionary<int, SkillEnhanceCFG> _skillEnhanceDict;    //技能升级
        public virtual Dictionary<int, SkillEnhanceCFG> skillEnhanceDict
        {
            get
            {
                return _skillEnhanceDict;
            }
            set
            {
                _skillEnhanceDict = value;
            }
        }

        protected long _HPMax;
        public virtual long HPMax
        {
            get
            {
                return _HPMax;
            }
            set
            {
                _HPMax = value;
            }
        }

        /// <summary>
        /// isAlive is HPCur above zero, and PersonRoleData.touchable and canBeAutoFightTarget
        /// follow from it.
        /// </summary>
        protected long _HPCur;
        public virtual long HPCur
        {
            get
            {
                return _HPCur;
            }
            set
            {
                _HPCur = value;
            }
        }
        /// <summary>
        /// Mana values are stored here, but only MyRoleData exposes them as properties.
        /// </summary>
        protected int _MPMax;
        protected int _MPCur;

        protected int _SHMax;
        public virtual int SHMax  
        {
            get
            {
                return _SHMax;
            }
            set
            {
                _SHMax = value;
            }
        }

        protected int _SHCur;
        public virtual int SHCur
        {
            get
            {
                return _SHCur;
            }
            set
            {
                _SHCur = value;
            }
        }


        //技能换皮
        protected int _cishaSkin;
        public virtual int cishaSkin
        {
            get
            {
                return _cishaSkin;
            }
            set
            {
                _cishaSkin = value;
            }
        }

        protected int _banyueSkin;
        public virtual int banyueSkin
        {
            get
            {
                return _banyueSkin;
            }
            set
            {
                _banyueSkin = value;
            }
        }

        protected int _liehuoSkin;
        public virtual int liehuoSkin
        {
            get
            {
                return _liehuoSkin;
            }
            set
            {
                _liehuoSkin = value;
            }
        }

        protected int _qinlongSkin;
        public virtual int qinlongSkin
        {
            get
            {
                return _qinlongSkin;
            }
            set
            {
                _qinlongSkin = value;
            }
        }

        protected int _zhuriSkin;
        public virtual int zhuriSkin
        {
            get
            {
                return _zhuriSkin;
            }
            set
            {
                _zhuriSkin = value;
            }
        }

        protected int _shiduSkin;
        public virtual int shiduSkin
        {
            get
            {
                return _shiduSkin;
            }
            set
            {
                _shiduSkin = value;
            }
        }


        /// <summary>
        /// Assigns through the virtual setters so subclass overrides still run;
        /// GetSkillResEffBySkillID reads the values back by skill category.
        /// </summary>
        public virtual void SetSkillSkinResID( int cisha, int banyue, int liehuo, int qinlong, int zhuri, int shidu )
        {
            cishaSkin = cisha;  banyueSkin = banyue;    liehuoSkin = liehuo;    qinlongSkin = qinlong;  zhuriSkin = zhuri;  shiduSkin = shidu;
        }

        //阵营
        protected int _camp;
        public virtual int camp
        {
            get
            {
                return _camp;
            }
            set
            {
                _camp = value;
            }
        }

        //角色名称
        protected string _name;
        public virtual string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// Defaults to 0xffffff, which Reset restores.
        /// </summary>
        protected uint _nameColor = 0xffffff;
        public virtual uint nameColor
        {
            get
            {
                return _nameColor;
            }
            set
            {
                _nameColor = value;
            }
        }

        /// <summary>
        /// Read by canSelect; Reset sets it back to true.
        /// </summary>
        protected bool _avatarVisible = true;
        public virtual bool avatarVisible 
        {
            get
            {
                return _avatarVisible;
            }
            set
            {
                _avatarVisible = value;
            }
        }

		/// <summary>
		/// Reset does not touch this flag, so it keeps its value across pooling.
		/// </summary>
		protected bool _skillEffectVisible = true;
		public virtual bool skillEffectVisible 
		{
			get
			{
				return _skillEffectVisible;
			}
			set
			{
				_skillEffectVisible = value;
			}
		}

        protected bool _shadowVisible = true;
        public virtual bool shadowVisible 
        {
            get
            {
                return _shadowVisible;
            }
            set
            {
                _shadowVisible = value;
            }
        }

        //所属玩家ID
        protected int _ownerID = 0;
        /// <summary>
        /// 0 means no owner, and roleOwnerID then falls back to id.
        /// </summary>
        public virtual int ownerID
        {
            get
            {
                return _ownerID;
            }
            set
            {
                _ownerID = value;
            }
        }

        //角色设置缩放
        protected float _scale = 1;
        /// <summary>
        /// Set-up scale, 1 by default and after Reset; realScale combines it with the clothes
        /// scale.
        /// </summary>
        public virtual float scale
        {
            get
            {
                 return _scale;
            }
            set
            {
                _scale = value;
            }
        }

        //角色实际缩放(衣服缩放*设置缩放 或者 人形怪使用人的固定缩放值 或者 设置缩放)
        public virtual float realScale
        {
            // Persons and mars always get the fixed ROLE_SCALE_RATE, ignoring clothes and _scale.
            // Otherwise a clothes Scale above 0 counts as a percentage: Scale 150 with _scale 2
            // gives 150 / 100 * 2 = 3. With no clothes config, or Scale 0 or below, _scale is
            // returned as is.
            get
            {
                if (_avatar.clothesResCfg != null && _avatar.clothesResCfg.Scale > 0)
                {
                    if (isPerson || isMars)
                    {
                        return RoleSetting.ROLE_SCALE_RATE;
                    }

                    return _avatar.clothesResCfg.Scale / 100f * _scale;
                }
                else
                {
					if (isPerson || isMars)
					{
						return RoleSetting.ROLE_SCALE_RATE;
					}

					return _scale;
                }
            }
        }

        protected float _moveTime;
        public virtual float moveTime
        {
            get
            {
                return _moveTime;
            }
            set
            {
                _moveTime = value;
            }
        }

        /// <summary>
        /// 击飞时间
        /// </summary>
        protected float _beFlyTime;
        /// <summary>
        /// Starts at ROLE_CRASH_TIME from the constructor; Reset does not restore it.
        /// </summary>
        public virtual float beFlyTime
        {
            get
            {
                return _beFlyTime;
            }
            set
            {
                _beFlyTime = value;
            }
        }

        //攻击准备时间
        protected float _prepareTime;
        /// <summary>
        /// Counted down to zero by Update; Init and Reset zero it.
        /// </summary>
        public virtual float prepareTime
        {
            get
            {
                return _prepareTime;
            }

            set
            {
                _prepareTime = value;
            }
        }

        //每动命令播放动作的帧累计,累计到小于某个值，判断是移动操作命令
        protected int _moveFrame;
        public virtual int moveFrame
        {
            get
            {
                return _moveFrame;
            }
            set
            {
                _moveFrame = value;
            }
        }

        //角色类型属性
        public virtual bool isAlive
        {
            get
            {
                // HP of 0 or below counts as dead.
                return _HPCur > 0;
            }
        }

        public virtual bool canClick
        {
            get
            {
                // Any click state other than none makes the role clickable.
                return _clickState != EnumClickState.none;
            }
        }

        public virtual bool isMyRole
        {
            get
            {
                return false;
            }
        }

        //是否是人物类型(包括玩家和NPC等等)
        public virtual bool isPerson
        {
            get
            {
                return _type == EnumSpriteType.person;
            }
        }

        public virtual bool isPet
        {
            get
            {
                return _type == EnumSpriteType.pet;
            }
        }

        public virtual bool isMars
        {
            get
            {
                return _type == EnumSpriteType.mars;
            }
        }
        public virtual bool isMonster
        {
            get
            {
                return _type == EnumSpriteType.monster;
            }
        }
        public virtual bool isNPC
        {
            get
            {
                return _type == EnumSpriteType.npc;
            }
        }

        public virtual bool isDrop
        {
            get
            {
                return _type == EnumSpriteType.drop;
            }
        }

        public virtual bool isTrap
        {
            get
            {
                return _type == EnumSpriteType.trap;
            }
        }

        public virtual bool isDeco
        {
            get
            {
                return _type == EnumSpriteType.deco;
            }
        }

        //是否是角色(玩家和NPC等等)
        public virtual bool isRole
        {
            // True only for person, pet, mars, monster and npc. Drops, traps, deco, and types such
            // as guard, jin_jun and mission_mars return false.
            get
            {
                return isPerson || isPet || isMars || isMonster || isNPC;
            }
        }

		//是否是非玩家角色
		public virtual bool isNotPersonRole
		{
			get
			{
				// The isRole set minus person.
				return isPet || isMars || isMonster || isNPC;
			}
		}

        public virtual bool isEnemy
        {
            get
            {
                return isMonster;
            }
        }

        /// <summary>
        /// 是否是物件.
        /// </summary>
        public virtual bool isDecoration
        {
            get
            {
                return isTrap || isDeco;
            }
        }

        /// <summary>
        /// 是否可触摸点击
        /// </summary>
        public virtual bool touchable
        {
            get
            {
                return true;
            }
        }

        //是否可以选中
        public virtual bool canSelect
        {
            get
            {
                // Visible roles can always be selected; hidden ones only when
                // ROLE_CAN_SELECT_WHEN_HIDED is true.
                return _avatarVisible || RoleSetting.ROLE_CAN_SELECT_WHEN_HIDED;
            }
        }

        //是否是我的阵营
        public virtual bool isMyCamp
        {
            get
            {
                // Compares against the camp of the local player's role in GameModels, so that role
                // is always in its own camp.
                return _camp == GameModels.role.myRole.camp;
            }
        }

        public virtual int roleOwnerID
        {
            get
            {
                // For example, an owner ID of 0 and id 42 returns 42; an owner ID of 7 returns 7.
                if (_ownerID != 0)
                {
                    return _ownerID;
                }

                return _id;
            }
        }

        public virtual void OnAdd()
        {
            // Both points start at the current position when the role is added.
            _destPosition = _position;
            _realPosition = _position;
        }

        public virtual void OnRemove()
        {
        }

        public virtual void Init()
        {
            // Clears any leftover attack-prepare countdown.
            _prepareTime = 0;
        }

        public virtual void Update(float deltaTime)
        {
            // Counts the prepare timer down and clamps it at zero. For example, 0.3 left with a
            // delta of 0.5 gives -0.2, which is set to 0.
            if (_prepareTime > 0)
            {
                _prepareTime -= deltaTime;
                if (_prepareTime < 0)
                {
                    _prepareTime = 0;
                }
            }
        }

        public virtual bool IsInState(RoleActionState state)
        {
            return _state == state;
        }

        public virtual bool CanSetState(RoleActionState state)
        {
            return _state != state;
        }

        public virtual bool SetState(RoleActionState state)
        {
            // On a real change, the old state is kept as lastState. It also becomes
            // lastNonEmptyState unless it was NONE or IDLE. For example, NONE→RUN→IDLE leaves
            // lastState RUN and lastNonEmptyState RUN.
            if (_state != state)
            {
                if (_state != RoleActionState.NONE && _state != RoleActionState.IDLE)
                {
                    _lastNonEmptyState = _state;
                }
                _lastState = _state;
                _state = state;
                return true;
            }

            // Setting the current state again makes lastState equal to it and returns false, with
            // lastNonEmptyState untouched.
            _lastState = _state;
            return false;
        }

        /// <summary>
        /// 角色协议是否可以取消这个状态
        /// </summary>
        public virtual bool CanCancelState(RoleActionState state)
        {
            return _state == state;
        }

        public virtual bool CancelState(RoleActionState state)
        {
            // Cancels only when the given state is current. It goes through SetState(NONE), so
            // lastState and lastNonEmptyState are updated as for any other change.
            if (_state == state)
            {
                SetState(RoleActionState.NONE);
                return true;
            }

            return false;
        }

        public virtual bool IsIdleState()
        {
            // The same NONE/IDLE pair that SetState excludes from lastNonEmptyState.
            return _state == RoleActionState.NONE || _state == RoleActionState.IDLE;
        }

        public virtual int prepareAction
        {
            get
            {
                return RoleActionType.PREPARE;
            }
        }

        public virtual int idleAction
        {
            get
            {
                return RoleActionType.IDLE;
            }
        }

        public virtual int moveAction
        {
            get
            {
                // Base movement uses walk; PersonRoleData overrides this to run.
                return RoleActionType.WALK;
            }
        }

        public virtual int beAttackAction
        {
            get
            {
                return RoleActionType.BE_ATTACK;
            }
        }

        public virtual int beCrashAction
        {
            get
            {
                return RoleActionType.IDLE;
            }
        }

        public virtual bool beFly
        {
            get
            {
                return false;
            }
        }

        public virtual bool canPlayBeAttackAction
        {
            get
            {
                return false;
            }
        }

        public virtual bool canPlayPrepareAction
        {
            get
            {
                return false;
            }
        }

        public virtual bool canBeAutoFightTarget
        {
            get
            {
                // Only living roles qualify; subclasses may narrow this.
                return isAlive;
            }
        }

        public virtual float GetActionTime(int action)
        {
            // Uses the clothes config's action row; without clothes config or without that action,
            // the time is 0.
            if (_avatar.clothesResCfg != null)
            {
                ActionResCFG actionCfg = _avatar.clothesResCfg.GetAction(action);
                if (actionCfg != null)
                {
                    return actionCfg.maxAnimTime;
                }
            }

            return 0;

        }

        /// <summary>
        /// 给角色添加BUFF或Debuff
        /// </summary>
        public virtual BuffVo AddBuff(int buffID, int value)
        {
            // An existing buff with this ID is returned unchanged, and the new value is not
            // applied. Only a missing buff gets a pooled BuffVo, whose buffID setter loads its
            // config.
            BuffVo vo = GetBuffByID(buffID);
            if (vo == null)
            {
                vo = App.objectPoolManager.GetObject<BuffVo>();
                vo.buffID = buffID;
                vo.value = value;
                _buffDict[vo.buffID] = vo;
            }
            return vo;
        }

        public virtual BuffVo RemoveBuff(int buffID)
        {
            // A missing ID returns null with no change. Otherwise the entry is removed and
            // released to the pool, and the returned object is the one already released.
            BuffVo vo = GetBuffByID(buffID);
            if (vo != null)
            {
                _buffDict.Remove(buffID);
                App.objectPoolManager.ReleaseObject(vo);
            }
            return vo;
        }

        public virtual BuffVo GetBuffByID(int buffID)
        {
            BuffVo vo;
            // TryGetValue avoids a second lookup; a missing ID yields null.
            if (_buffDict.TryGetValue(buffID, out vo))
            {
                return vo;
            }
            return null;
        }

        //根据BUFF类型获取BUFF
        public virtual BuffVo GetBuffByKindType(EnumBuffKind kindType)
        {
            // Returns the first match in dictionary enumeration order. Each buff's buffCfg is
            // dereferenced, so every stored buff must have a config row.
            foreach (KeyValuePair<int, BuffVo> kv in _buffDict)
            {
                if (kv.Value.buffCfg.KindType == (int)kindType)
                {
                    return kv.Value;
                }
            }

            return null;
        }

        public virtual bool HasBuffByID(int buffID)
        {
            // Checks keys only, without looking at buff values.
            return _buffDict.ContainsKey(buffID);
        }

        public virtual bool HasBuffByKindType(EnumBuffKind kindType)
        {
            // Same scan as GetBuffByKindType but only reports whether a match exists.
            foreach (KeyValuePair<int, BuffVo> kv in _buffDict)
            {
                if (kv.Value.buffCfg.KindType == (int)kindType)
                {
                    return true;
                }
            }

            return false;
        }

		public virtual void AddEnhanceCFG(int skillID, int skillEnhanceID)
        {
            // A later call for the same skill ID overwrites the earlier row; a failed lookup is
            // stored as whatever the table returns.
            SkillEnhanceCFG skillEnhanceCfg = App.tableManager.GetTxtDataTable<SkillEnhanceCFG>("SkillEnhanceCFG", skillEnhanceID);

			_skillEnhanceDict[skillID] = skillEnhanceCfg;
        }

		public virtual int GetSkillResEffBySkillID(int category)
		{
			// The argument is cast to EnumSkillCategory; any category not listed in the switch
			// returns 0.
			int id = 0;
			switch ((EnumSkillCategory)category)
			{
			case EnumSkillCategory.CI_SHA:
				id = _cishaSkin;
				break;
			case EnumSkillCategory.BAN_YUE:
				id = _banyueSkin;
				break;
			case EnumSkillCategory.LIE_HUO:
				id = _liehuoSkin;
				break;
			case EnumSkillCategory.QIN_LONG_SHOU:
				id = _qinlongSkin;
				break;
			case EnumSkillCategory.ZHU_RI:
				id = _zhuriSkin;
				break;
			case EnumSkillCategory.QUN_DU:
				id = _shiduSkin;
				break;
			}

			return id;
		}

        /// <summary>
        /// 重置
        /// </summary>
        public virtual void Reset()
        {
            // Clears the avatar and both dictionaries in place, so the constructor-created objects
            // are reused by the next owner. Fields not listed, such as id, type, position, HP,
            // camp, name and skins, keep their values until reassigned.
            _avatar.Reset();

            _delayEnter = false;
            _delayTime = 0;
            _enterTime = 0;
            _sortingIndex = 0;
            _clickSortingIndex = 0;
            _state = RoleActionState.NONE;
            _lastState = RoleActionState.NONE;
            _lastNonEmptyState = RoleActionState.NONE;
            _direction = ActionDirection.NONE;
            _buffDict.Clear();
            _skillEnhanceDict.Clear();
            _prepareTime = 0;
            _moveFrame = 0;

            _nameColor = 0xffffff;
            _avatarVisible = true;
            _shadowVisible = true;
            _ownerID = 0;
            _scale = 1;
        }

        public virtual void Dispose()
        {
            // Disposal is the same as Reset here; nothing further is released.
            Reset();
        }

        #region IPooledObject
        public virtual void OnPoolGet()
        {
            
        }

        public virtual void OnPoolReset()
        {
            // The pool's reset hook runs the full Reset, which subclasses may override.
            Reset();
        }

        public virtual void OnPoolDispose()
        {
            Dispose();
        }
        #endregion

		public RoleData()
		{
            // These objects are built once per instance and then only cleared by Reset; Reset,
            // AddBuff and the buff lookups rely on them being present.
            _avatar = new RoleAvatar();
            _buffDict = new Dictionary<int, BuffVo>();
            _skillEnhanceDict = new Dictionary<int, SkillEnhanceCFG>();
            _beFlyTime = RoleSetting.ROLE_CRASH_TIME;
		}
    }

    //角色数据工厂
    public class RoleDataFactory
    {
        #region  static
        /// <summary>
        /// 创建角色数据
        /// </summary>
        public static RoleData CreateRoleData(int type)
        {
            // The int is cast to EnumSpriteType. Persons and drops get their own subclasses, and
            // the listed unit-like types share UnitRoleData. Every instance comes from the object
            // pool.
            RoleData role;
            switch ((EnumSpriteType)type)
            {
                case EnumSpriteType.person:
                    role = App.objectPoolManager.GetObject<PersonRoleData>();
                    break;
                case EnumSpriteType.drop:
                    role = App.objectPoolManager.GetObject<DropRoleData>();
                    break;
				case EnumSpriteType.pet:
				case EnumSpriteType.mars:
				case EnumSpriteType.monster:
				case EnumSpriteType.npc:
				case EnumSpriteType.guard:
				case EnumSpriteType.trap:			
				case EnumSpriteType.deco:
				case EnumSpriteType.jin_jun:
				case EnumSpriteType.mission_mars:
                    role = App.objectPoolManager.GetObject<UnitRoleData>();
                    break;
                default:
                    // Any type not listed, including unknown values, gets a plain RoleData.
                    role = App.objectPoolManager.GetObject<RoleData>();
                    break;
            }

            return role;
        }
        #endregion
    }
}
