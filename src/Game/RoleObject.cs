/*
 * Drives a pooled, frame-based character display: each instance owns a root GameObject with an
 * avatar child, plus a dictionary of action views keyed by view type, and keeps those views in
 * step with its action, direction, frame, alpha, sorting index and color filter. Assigning
 * roleData hands the data to the views and rebuilds visibility, scale and buff effects. PlayAction
 * loads frame settings from the role's clothes configuration, and Update turns elapsed time into
 * whole frame steps. Each frame change drives views, sound and listener callbacks, and the last
 * frame either loops or completes. Reset restores defaults for pool reuse and Dispose destroys the
 * GameObjects.
 */
using UnityEngine;
using Framework;
using System;
using System.Collections.Generic;
using DG.Tweening;

namespace Game
{
	/// <summary>
	/// 角色对象，可以赋予角色数据或人体部位数据，自动刷新成角色或人体部位的动作
	/// </summary>
	public class RoleObject : IPooledObject
	{
		/// <summary>
		/// 角色数据
		/// </summary>
		protected RoleData _roleData;

		/// <summary>
		/// 动作
		/// </summary>
		protected int _action;
		/// <summary>
		/// 方向
		/// </summary>
		protected ActionDirection _direction;
		/// <summary>
		/// 当前帧索引
		/// </summary>
		protected int _frameIndex;
		/// <summary>
		/// 最大帧索引，小于或等于0表示不循环
		/// </summary>
		protected int _maxFrameIndex = -1;
		/// <summary>
		/// 是否循环
		/// </summary>
		protected bool _loop;
		/// <summary>
		/// 是否在播放动作
		/// </summary>
		protected bool _isPlaying;
		/// <summary>
		/// 是否获得焦点
		/// </summary>
		protected bool _isFocusIn;
		/// <summary>
		/// 声音开关，true：播放动作时会播放脚本给定的音效，false：播放动作时不会播放脚本给定的音效
		/// </summary>
		protected bool _soundEffectEnabled = true;
		/// <summary>
		/// 动作监听器
		/// </summary>
		protected IObjectListener _listener;
		/// <summary>
		/// 动作资源配置
		/// </summary>
		protected ActionResCFG _actionResCfg;
		/// <summary>
		/// 动作播放完毕回调（动作不循环才会有效）
		/// </summary>
		protected Action _callback;

		/// <summary>
		/// 动作视图
		/// </summary>
		protected Dictionary<int, BaseActionView> _viewDict;

		/// <summary>
		/// 动作每次更新的时间（毫秒）
		/// </summary>
		protected float _updateTime;
		/// <summary>
		/// 动作当前时间（秒，小数部分为毫秒）
		/// </summary>
		protected float _currentTime;

		/// <summary>
		/// 角色buff增强效果
		/// </summary>
		protected Dictionary<int, Effect3D> _buffDict;
		/// <summary>
		/// 2D buff effects keyed by buff ID, kept apart from the 3D ones in _buffDict; AddBuff
		/// picks the dictionary from buffCfg.IsScene3dBuff.
		/// </summary>
		protected Dictionary<int, Effect> _buff2DDict;

		/// <summary>
		/// 对象的显示对象
		/// </summary>
		protected GameObject _gameObject;
		/// <summary>
		/// 对象的显示变换
		/// </summary>
		protected Transform _transform;
		/// <summary>
		/// 头像的显示对象（旋转空间）
		/// </summary>
		protected GameObject _avatarObject;
		/// <summary>
		/// 头像的显示变换
		/// </summary>
		protected Transform _avatarTransform;

		/// <summary>
		/// 位置，相同坐标的对象显示在一起时深度值不会重复
		/// </summary>
		protected Vector3 _position;
		/// <summary>
		/// 偏移，相同坐标的对象显示在一起时深度值可能重复（覆盖）
		/// </summary>
		protected Vector3 _offset;
		/// <summary>
		/// 旋转角度，统一转化到180度范围内即可重用动作
		/// </summary>
		protected Vector3 _rotation;
		/// <summary>
		/// 排序索引
		/// </summary>
		protected int _sortingIndex;

		/// <summary>
		/// Effects parented under the root transform by AddEffectAsChild or AddEffect3DAsChild;
		/// Reset detaches the ones still alive and empties both lists.
		/// </summary>
		protected List<Effect> _childEffects = new List<Effect>();
		protected List<Effect3D> _childEffect3Ds = new List<Effect3D>();

		/// <summary>
		/// Pushed to every view by RefreshAlpha; the alpha setter skips the push when the value is
		/// unchanged.
		/// </summary>
		protected float _alpha = 1;

		/// <summary>
		/// True while RefreshAvatarScale's extra scaling is in effect, so a second call cannot
		/// stack another multiplication until ResetAvatarScale clears it.
		/// </summary>
		protected bool _isScale = false;

		/// <summary>
		/// Held so ResetAvatarScale can kill the tweens that RefreshAvatarScale started.
		/// </summary>
		protected Tween tweenScaleOfXuruo;
		protected Tween tweenAlphaOfXuruo;

		public RoleObject()
		{
			// Both GameObjects are created once per instance and survive pool reuse; Reset only
			// restores their state.
			_gameObject = new GameObject("roleObject");
			_transform = _gameObject.transform;

			_avatarObject = new GameObject("avatarObject");
			_avatarTransform = _avatarObject.transform;
			// worldPositionStays false keeps the avatar at the root's local origin, so scaling and
			// hiding the avatar leave the root untouched.
			_avatarTransform.SetParent(_transform, false);
			_viewDict = new Dictionary<int, BaseActionView>();
			_buffDict = new Dictionary<int, Effect3D>();
			_buff2DDict = new Dictionary<int, Effect>();
			// Init and InitViews are virtual hooks run after the dictionaries exist, so a subclass
			// override can call AddView; they run before the subclass constructor body.
			Init();
			InitViews();
		}

		public void ChangeNameWithDebug()
		{
		}

		/// <summary>
		/// 角色数据
		/// </summary>
		public virtual RoleData roleData
		{
			set
			{
				// Views receive the data before RefreshRoleData runs, because the buffs and the
				// scale rebuilt there read the same data.
				_roleData = value;
				ChangeNameWithDebug();

				foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
				{
					item.Value.roleData = _roleData;

				}

				RefreshRoleData();
				RefreshInfo();
			}
			get
			{
				return _roleData;
			}
		}

		/// <summary>
		/// 动作
		/// </summary>
		public virtual int action
		{
			set
			{
				_action = value;
			}
			get
			{
				return _action;
			}
		}
		/// <summary>
		/// 方向
		/// </summary>
		public virtual ActionDirection direction
		{
			set
			{
				_direction = value;
			}
			get
			{
				return _direction;
			}
		}
		/// <summary>
		/// 当前帧索引（注意动作变化时需要修改帧种类时，需要先修改动作再修改索引）
		/// </summary>
		public virtual int frameIndex
		{
			set
			{
				// -1 means no action configuration has been loaded yet, so frame changes are
				// ignored until PlayAction sets a maximum.
				if (_maxFrameIndex == -1)
				{
					return;
				}
				// Clamps overshoot; with a maximum of 7, a request for 9 becomes 7.
				if (value > _maxFrameIndex)
				{
					value = _maxFrameIndex;
				}
				// Only a real change does anything; if the frame is already 0, setting it to 0
				// fires no view update, sound or listener call.
				if (_frameIndex != value)
				{
					_frameIndex = value;
					SetViewsFrame();
					PlaySoundEffect();
					if (_listener != null)
					{
						_listener.OnObjectFrameChanged(_action, _frameIndex);
					}
					// A maximum of 0 or less never completes. With a maximum of 7, stepping from 6
					// to 7 calls OnActionComplete; a looping action then sets _frameIndex to 0
					// without updating the views, so the next step shows frame 1.
					if (_maxFrameIndex > 0 && _frameIndex == _maxFrameIndex)
					{
						OnActionComplete();
					}
				}
			}
			get
			{
				return _frameIndex;
			}
		}

		/// <summary>
		/// 最大帧索引，小于或等于0表示不循环
		/// </summary>
		public virtual int maxFrameIndex
		{
			set
			{
				// Each view receives the same maximum, so all views clamp and complete together.
				_maxFrameIndex = value;
				foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
				{
					item.Value.maxFrameIndex = _maxFrameIndex;
				}
			}
			get
			{
				return _maxFrameIndex;
			}
		}
		/// <summary>
		/// 是否循环
		/// </summary>
		public virtual bool loop
		{
			get
			{
				return _loop;
			}
		}
		/// <summary>
		/// 是否在播放动作
		/// </summary>
		public virtual bool isPlaying
		{
			get
			{
				return _isPlaying;
			}
		}

		/// <summary>
		/// 声音开关，true：播放动作时会播放脚本给定的音效，false：播放动作时不会播放脚本给定的音效
		/// </summary>
		public virtual bool soundEffectEnabled
		{
			get
			{
				return _soundEffectEnabled;
			}
			set
			{
				_soundEffectEnabled = value;
			}
		}

		/// <summary>
		/// 是否获得焦点
		/// </summary>
		public virtual bool isFocusIn
		{
			get
			{
				return _isFocusIn;
			}
		}

		/// <summary>
		/// 显示对象
		/// </summary>
		public virtual GameObject gameObject
		{
			get
			{
				return _gameObject;
			}
		}

		/// <summary>
		/// 变换
		/// </summary>
		public virtual Transform transform
		{
			get
			{
				return _transform;
			}
		}

		/// <summary>
		/// 显示对象
		/// </summary>
		public virtual GameObject avatarObject
		{
			get
			{
				return _avatarObject;
			}
		}

		/// <summary>
		/// 变换
		/// </summary>
		public virtual Transform avatarTransform
		{
			get
			{
				return _avatarTransform;
			}
		}
		/// <summary>
		/// 角色位置（x z：地面位置，y：值越大角色就显示在越上层位置）
		/// </summary>
		public virtual Vector3 position
		{
			set
			{
				_position = value;
				RefreshPosition(true);
			}
			get
			{
				return _position;
			}
		}
		/// <summary>
		/// 飞行道具位置（x z：地面位置，y：脚底位置）
		/// </summary>
		public virtual Vector3 missilePosition
		{
			get
			{
				// RefreshPosition negates y, so subtracting MISSILE_HEIGHT here places the point
				// that far higher on screen than the role's origin.
				return new Vector3(_position.x, _position.y - RoleSetting.MISSILE_HEIGHT, _position.z);
			}
		}
		public virtual Vector3 localMissilePosition
		{
			get
			{
				return new Vector3(0, -RoleSetting.MISSILE_HEIGHT, 0);
			}
		}
		/// <summary>
		/// 命中位置（x z：地面位置，y：脚底位置）
		/// </summary>
		public virtual Vector3 hitPosition
		{
			get
			{
				// A config Height of 0, or no config at all, falls back to MISSILE_HEIGHT.
				// Otherwise, with Height 100, OffsetY 10 and realScale 2, the point rises (100 ×
				// ROLE_HIT_POSITION_PERCENT + 10) × 2. This branch reads _roleData, so role data
				// must be assigned.
				if (_actionResCfg != null && _actionResCfg.Height != 0)
				{
					float scale = _roleData.realScale;
					float positionOffsetY = (_actionResCfg.Height * RoleSetting.ROLE_HIT_POSITION_PERCENT + _actionResCfg.OffsetY) * scale;
					return new Vector3(_position.x, _position.y - positionOffsetY, _position.z);
				}
				else
				{
					return new Vector3(_position.x, _position.y - RoleSetting.MISSILE_HEIGHT, _position.z);
				}
			}
		}

		public virtual Vector3 localHitPosition
		{
			get
			{
				// Same offset as hitPosition, expressed relative to the role's own origin rather
				// than the world.
				if (_actionResCfg != null && _actionResCfg.Height != 0)
				{
					float scale = _roleData.realScale;
					float positionOffsetY = (_actionResCfg.Height * RoleSetting.ROLE_HIT_POSITION_PERCENT + _actionResCfg.OffsetY) * scale;
					return new Vector3(0, -positionOffsetY, 0);
				}
				else
				{
					return new Vector3(0, -RoleSetting.MISSILE_HEIGHT, 0);
				}
			}
		}

		/// <summary>
		/// 角色位置，方便直接将MapPos赋值给角色位置
		/// </summary>
		public virtual MapPos mapPos
		{
			set
			{
				// Only x and y are taken from the map position and z is kept; the default argument
				// also recomputes the sorting index.
				_position.x = value.realX;
				_position.y = value.realY;
				RefreshPosition();
			}
		}
		/// <summary>
		/// 偏移，相同坐标的对象显示在一起时深度值可能重复（覆盖）
		/// </summary>
		public virtual Vector3 offset
		{
			set
			{
				_offset = value;
				// The sorting index is derived from _position.y alone, so an offset moves the
				// display without changing depth order.
				RefreshPosition(false);
			}
			get
			{
				return _offset;
			}
		}
		/// <summary>
		/// 旋转
		/// </summary>
		public virtual Vector3 rotation
		{
			set
			{
				_rotation = value;
				RefreshRotation();
			}
			get
			{
				return _rotation;
			}
		}

		public virtual float alpha
		{
			set
			{
				if (_alpha != value)
				{
					_alpha = value;
					RefreshAlpha();
				}
			}
			get
			{
				return _alpha;
			}
		}

		/// <summary>
		/// 排序索引
		/// </summary>
		public virtual int sortingIndex
		{
			set
			{
				// Pushed to every view; RefreshSortingIndex calls this only when the computed
				// value differs.
				_sortingIndex = value;
				foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
				{
					item.Value.sortingIndex = _sortingIndex;
				}
			}
			get
			{
				return _sortingIndex;
			}
		}

		public virtual void SetPositionDontChangeSortingIndex(Vector3 value)
		{
			// Moves the display but keeps the current sorting index, unlike the position setter.
			_position = value;
			RefreshPosition(false);
		}
		/// <summary>
		/// 刷新位置
		/// </summary>
		protected virtual void RefreshPosition(bool refreshSortingIndex = true)
		{
			Vector3 p = _position + _offset;
			// Data y grows downward while Unity's y grows upward, hence the negation; position
			// (3,5,0) plus offset (0,1,0) gives localPosition (3,-6,0).
			_transform.localPosition = new Vector3(p.x, -p.y, p.z);
			if (refreshSortingIndex)
			{
				RefreshSortingIndex();
			}
		}
		/// <summary>
		/// 刷新旋转
		/// </summary>
		protected virtual void RefreshRotation()
		{
			// Sets the world rotation of the root transform rather than its local rotation.
			_transform.rotation = Quaternion.Euler(_rotation);
		}

		/// <summary>
		/// 刷新透明度
		/// </summary>
		protected virtual void RefreshAlpha()
		{
			foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
			{
				item.Value.alpha = _alpha;
			}
		}

		/// <summary>
		/// 设置对象监听
		/// </summary>
		/// <param name="listener">对象监听</param>
		public virtual void SetListener(IObjectListener listener)
		{
			_listener = listener;
		}
		/// <summary>
		/// 获取对象监听
		/// </summary>
		/// <returns>对象监听</returns>
		public virtual IObjectListener GetListener()
		{
			return _listener;
		}
		/// <summary>
		/// 初始化时会调用
		/// </summary>
		protected virtual void Init()
		{
		}

		/// <summary>
		/// 初始化视图时会调用
		/// </summary>
		protected virtual void InitViews()
		{
		}
		/// <summary>
		/// 每帧更新时会调用
		/// </summary>
		public virtual void Update(float deltaTime)
		{
			_updateTime += deltaTime;
			_currentTime += deltaTime;

			// Frames are played in whole steps and the leftover time is carried over. For example,
			// at fps 30 a _currentTime of 0.07 gives 2 steps, and 2 × interval is subtracted. A
			// large deltaTime plays several frames in a single call.
			int framesCountToPlay = (int)(_currentTime * App.stageManager.fps);
			if (framesCountToPlay >= 1)
			{
				_currentTime -= App.stageManager.interval * framesCountToPlay;
				do
				{
					framesCountToPlay--;
					UpdateFrame();
				} while (framesCountToPlay > 0);
			}
		}

		/// <summary>
		/// 显示下一帧
		/// </summary>
		public virtual void UpdateFrame()
		{
			// While stopped, elapsed time is still consumed by Update but the frame does not
			// advance.
			if (_isPlaying == false)
			{
				return;
			}

			// Goes through the frameIndex setter, so clamping, sound, listener and completion
			// handling all apply.
			frameIndex++;

		}

		/// <summary>
		/// 播放动作
		/// </summary>
		/// <param name="action">动作</param>
		/// <param name="direction">方向</param>
		/// <param name="loop">是否循环</param>
		/// <param name="forced">强制播放</param>
		/// <param name="callback">动作播放完毕回调（动作不循环才会有效）</param>
		public virtual void PlayAction(int action, ActionDirection direction = ActionDirection.NONE, bool loop = true, bool forced = false, Action callback = null)
		{
			// Set before the early return, so calling PlayAction with the same action and
			// direction resumes a stopped action without restarting it.
			_isPlaying = true;
			// NONE resolves first to the current direction and then to DOWN.
			if (direction == ActionDirection.NONE)
			{
				direction = _direction;
				if (direction == ActionDirection.NONE)
				{
					direction = ActionDirection.DOWN;
				}
			}
			int oldAction = _action;
			ActionDirection oldDirection = _direction;
			int oldFrameIndex = 0;
			// The same action in a new direction keeps the current frame; the same action in the
			// same direction returns early and leaves _loop and _callback unchanged.
			if (forced == false && _action == action)
			{
				if (_direction == direction)
				{
					return;
				}
				oldFrameIndex = _frameIndex;
			}
			_action = action;
			_direction = direction;
			_loop = loop;
			_callback = callback;
			if (oldAction != _action || forced)
			{
				// Needs _roleData assigned. If the clothes config or its entry for this action is
				// null, the previous _actionResCfg and maximum frame stay in place.
				if (_roleData.avatar.clothesResCfg != null)
				{
					_actionResCfg = _roleData.avatar.clothesResCfg.GetAction(_action);
					if (_actionResCfg != null)
					{
						SetViewsFrames(_actionResCfg.Frames);
						SetViewsSortingOrders(_action);
						maxFrameIndex = _actionResCfg.MaxFrame;
					}
				}
			}

			if (_listener != null)
			{
				_listener.OnObjectActionStart(_action);
			}

			// The frame is set before SetViewsAction so the views load the new action already at
			// the right frame; a direction-only change keeps the same frame and so fires no frame
			// events.
			frameIndex = oldFrameIndex;
			SetViewsAction();
		}

		public void StopAction()
		{
			// Only pauses playback; the frame and the action stay as they are until the next
			// PlayAction.
			_isPlaying = false;
		}
		/// <summary>
		/// 刷新动作表现，比如根据总体资源刷新或根据人体部位装备刷新
		/// </summary>
		protected virtual void SetViewsAction()
		{
			// When the avatar is hidden, the views drop their action assets instead of loading the
			// action.
			if (!_roleData.avatarVisible)
			{
				foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
				{
					BaseActionView view = item.Value;
					view.ClearActionAssets();
				}
				return;
			}
			foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
			{
				BaseActionView view = item.Value;
				view.SetAction(_action, _direction);
				view.RefreshRenderers();
			}
		}
		/// <summary>
		/// 刷新帧，比如根据总体资源刷新或根据人体部位装备刷新
		/// </summary>
		protected virtual void SetViewsFrame()
		{
			// Hidden avatars skip view updates; sound and listener calls in the frameIndex setter
			// still run.
			if (!_roleData.avatarVisible)
			{
				return;
			}
			foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
			{
				BaseActionView view = item.Value;
				view.frameIndex = _frameIndex;
			}
		}

		protected virtual void SetViewsFrames(int[] frames)
		{
			foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
			{
				BaseActionView view = item.Value;
				view.frames = frames;
			}
		}

		protected virtual void SetViewsSortingOrders(int action)
		{

		}

		protected virtual void PlaySoundEffect()
		{
			// A sound ID of 0 from the config means the frame has no sound.
			if (!_soundEffectEnabled)
			{
				return;
			}
			if (_actionResCfg != null)
			{
				int soundID = _actionResCfg.GetSoundIDByFrame(_frameIndex);
				if (soundID != 0)
				{
					AudioHelper.PlayRoleObjectEffect(soundID, _roleData.roleOwnerID);
				}
			}
		}
		/// <summary>
		/// 刷新角色数据
		/// </summary>
		protected virtual void RefreshRoleData()
		{
			RefreshAvatarVisibleInner();
			RefreshShadowVisibleInner();
			RefreshScale();
			// AddBuff skips buff IDs already present, so repeating this only adds missing buffs;
			// buffs no longer in the data are not removed here.
			foreach (KeyValuePair<int, BuffVo> item in _roleData.buffDict)
			{
				AddBuff(item.Value);
			}
		}
		/// <summary>
		/// 刷新角色形象
		/// </summary>
		public virtual void RefreshAvatar()
		{
			// Re-renders the current action with the current equipment data, or clears assets when
			// the avatar is hidden.
			if (!_roleData.avatarVisible)
			{
				foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
				{
					BaseActionView view = item.Value;
					view.ClearActionAssets();
				}
				return;
			}
			foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
			{
				BaseActionView view = item.Value;
				view.RefreshRenderers();
			}
		}

		public virtual void RefreshInfo()
		{
		}

		/// <summary>
		/// 刷新角色形象可见
		/// </summary>
		public virtual void RefreshAvatarVisible()
		{
			// Toggling the avatar object alone is not enough, since hidden views have dropped
			// their assets; SetViewsAction reloads them or clears them.
			RefreshAvatarVisibleInner();
			SetViewsAction();
		}

		protected virtual void RefreshAvatarVisibleInner()
		{
			if (_roleData.avatarVisible)
			{
				_avatarObject.SetActive(true);
			}
			else
			{
				_avatarObject.SetActive(false);
			}
		}
		/// <summary>
		/// 刷新影子可见
		/// </summary>
		public virtual void RefreshShadowVisible()
		{
			RefreshShadowVisibleInner();
		}
		protected virtual void RefreshShadowVisibleInner()
		{
		}

		/// <summary>
		/// 刷新缩放
		/// </summary>
		protected virtual void RefreshScale()
		{
			// Scales the avatar uniformly from realScale, discarding any multiplier that
			// RefreshAvatarScale applied.
			float scale = _roleData.realScale * 1;
			_avatarTransform.localScale = new Vector3(scale, scale, scale);
		}

        public void RefreshAvatarScale(bool isPlayEffect, float scale, float tweenTime)
        {
			// Applies at most once until ResetAvatarScale; the multiplier is relative to the
			// current scale, so a factor of 1.2 on scale 1 ends at 1.2.
			if (!_isScale)
			{
				if (isPlayEffect)
				{
					tweenScaleOfXuruo = _avatarTransform.DOScale(_avatarTransform.localScale * scale, tweenTime);

					// The fade only applies when view type AVATAR exists. The alpha value is tweened
					// separately but written in the scale tween's update, then reset to 1 when the
					// alpha tween finishes.
					if (_viewDict.ContainsKey(RoleActionView.AVATAR))
					{
						float number = 1f;
						BaseActionView view = null;
						_viewDict.TryGetValue(RoleActionView.AVATAR, out view);
						AvatarActionView view2 = view as AvatarActionView;
						tweenAlphaOfXuruo = DOTween.To(() => number, x => number = x, 0.4f, tweenTime);
						tweenScaleOfXuruo.OnUpdate(delegate {
							if (view2 != null)
							{
								view2.clothesRenderer.alpha = number;
							}
						});
						tweenAlphaOfXuruo.OnComplete(delegate {
							if (view2 != null)
							{
								view2.clothesRenderer.alpha = 1f;
							}
						});
					}
				}
				else
				{
					// Without the effect, the scale jumps immediately and no alpha change is made.
					_avatarTransform.localScale *= scale;
				}
				
				// Set as soon as the tween starts, so a call made during the tween is still
				// ignored.
				_isScale = true;
			}
        }

		public virtual void ResetAvatarScale()
		{
			if (_isScale)
			{
				// Stops any tween mid-way before RefreshScale restores the scale taken from the
				// role data.
				tweenScaleOfXuruo?.Kill();
				tweenAlphaOfXuruo?.Kill();
				_isScale = false;
				RefreshScale();
			}
		}

		/// <summary>
		/// 刷新血量
		/// </summary>
		public virtual void RefreshHP()
		{
		}

		/// <summary>
		/// 添加buff
		/// </summary>
		/// <param name="buffVo">buff</param>
		public virtual void AddBuff(BuffVo buffVo)
		{
			// A buff ID already present is ignored. The effect is bound to this role and its
			// ground flag, with autoRemove off, so it lasts until RemoveBuff or Reset. Its
			// visibility follows the role's skillEffectVisible.
			if (buffVo.buffCfg.IsScene3dBuff)
			{
				if (!_buffDict.ContainsKey(buffVo.buffID))
				{
					Effect3D effect = GameModules.effect.AddEffect3D(buffVo.buffCfg.EffectID, this,
						Vector3.zero, _roleData.id, EffectType.Common, 1, ActionDirection.UP, true, buffVo.buffCfg.IsGroundBuff);
					effect.effectData.autoRemove = false;
					effect.effectObject.visible = roleData.skillEffectVisible;
					_buffDict[buffVo.buffID] = effect;
				}
			}
			else
			{
				if (!_buff2DDict.ContainsKey(buffVo.buffID))
				{
					// Only 2D buffs with effect type Scene2DEffect get a visual; others are silently skipped.
					if (!buffVo.buffCfg.IsScene2dBuff)
					{
						return;
					}

					// Scale buffs are created without parenting and are always visible, regardless
					// of skillEffectVisible.
					bool isAddParent = buffVo.buffCfg.IsScaleBuff ? false : true;

					Effect effect = GameModules.effect.AddEffect2D(buffVo.buffCfg.EffectID, this, Vector3.zero, _roleData.id, EffectType.Common, 1,
							ActionDirection.DOWN, isAddParent, buffVo.buffCfg.IsGroundBuff);
					effect.effectData.autoRemove = false;
					effect.effectObject.visible = buffVo.buffCfg.IsScaleBuff ? true : roleData.skillEffectVisible;
					_buff2DDict[buffVo.buffID] = effect;
				}
			}
		}

		/// <summary>
		/// 移除buff
		/// </summary>
		/// <param name="buffVo">buff</param>
		public virtual void RemoveBuff(BuffVo buffVo)
		{
			// Removed from the dictionary first; detaching only matters if the effect was also
			// registered as a child, and then the effect manager removes it.
			if (buffVo.buffCfg.IsScene3dBuff)
			{
				Effect3D effect;
				if (_buffDict.TryGetValue(buffVo.buffID, out effect))
				{
					_buffDict.Remove(buffVo.buffID);
					RemoveEffect3DAsChild(effect);
					GameModules.effect.RemoveEffect3D(effect);
				}
			}
			else
			{
				Effect effect;
				if (_buff2DDict.TryGetValue(buffVo.buffID, out effect))
				{
					_buff2DDict.Remove(buffVo.buffID);
					RemoveEffectAsChild(effect);
					GameModules.effect.RemoveEffect(effect);
				}
			}
		}

		/// <summary>
		///	是否显示大招
		/// </summary>
		public virtual void UpdateOtherEffectVisible(bool visible)
		{
			// Affects only 2D buff effects whose effectObject still exists; 3D buffs keep their
			// visibility.
			foreach (KeyValuePair<int, Effect> item in _buff2DDict)
			{
				if (item.Value.effectObject == null)
				{
					continue;
				}
				item.Value.effectObject.visible = visible;
			}
		}

		/// <summary>
		/// 添加2D特效到角色上
		/// </summary>
		public virtual void AddEffectAsChild(Effect effect)
		{
			// Parented to the root transform, not the avatar, so avatar scaling and hiding do not
			// affect it; onDeadCallback detaches it when it dies.
			if (effect == null || effect.effectObject == null)
			{
				return;
			}
			_childEffects.Add(effect);

			effect.onDeadCallback += RemoveEffectAsChild;
			effect.effectObject.transform.SetParent(this.transform , false);
		}

		/// <summary>
		/// 移除特效
		/// </summary>
		protected void RemoveEffectAsChild(Effect effect)
		{
			if (effect == null)
			{
				return;
			}
			// Effects not registered through AddEffectAsChild are left where they are.
			if (_childEffects.Contains(effect))
			{
				effect.effectObject.transform.SetParent(null);
				_childEffects.Remove(effect);
			}
		}

		/// <summary>
		/// 添加3D特效到角色上
		/// </summary>
		public virtual void AddEffect3DAsChild(Effect3D effect)
		{
			if (effect == null || effect.effectObject == null)
			{
				return;
			}
			_childEffect3Ds.Add(effect);

			// Same as the 2D path: the effect detaches itself from this role when it dies.
			effect.onDeadCallback += RemoveEffect3DAsChild;

			effect.effectObject.transform.SetParent(this.transform, false);
		}

		/// <summary>
		/// 移除3D特效
		/// </summary>
		protected void RemoveEffect3DAsChild(Effect3D effect)
		{
			if (effect == null)
			{
				return;
			}
			if (_childEffect3Ds.Contains(effect))
			{
				effect.effectObject.transform.SetParent(null);
				_childEffect3Ds.Remove(effect);
			}
		}

		public virtual void RefreshSortingIndex()
		{
			// Depth comes from the ground y plus the role data's own sorting offset, and views are
			// updated only when the sum changes.
			int newSortingIndex = RoleActionRendererDepthChecker.CaculateSortingIndex(_position.y);
			newSortingIndex += _roleData.sortingIndex;
			if (_sortingIndex != newSortingIndex)
			{
				sortingIndex = newSortingIndex;
			}
		}

		/// <summary>
		/// 获得焦点时会调用
		/// </summary>
		public virtual void OnFocusIn()
		{
			_isFocusIn = true;
		}
		/// <summary>
		/// 失去焦点时会调用
		/// </summary>
		public virtual void OnFocusOut()
		{
			_isFocusIn = false;
		}
		/// <summary>
		/// 出生时会调用
		/// </summary>
		public virtual void OnBirth()
		{

		}
		/// <summary>
		/// 动作播放完毕时会调用
		/// </summary>
		protected virtual void OnActionComplete()
		{
			// A looping action restarts silently; otherwise playback stops and the per-call
			// callback runs before the listener's completion event.
			if (_loop)
			{
				_frameIndex = 0;
			}
			else
			{
				_isPlaying = false;
				if (_callback != null)
				{
					_callback();
				}
				if (_listener != null)
				{
					_listener.OnObjectActionComplete(_action);
				}
			}
		}

		/// <summary>
		/// 添加视图
		/// </summary>
		/// <param name="view">视图</param>
		public virtual void AddView(BaseActionView view)
		{
			// A second view of the same type is ignored and is not released to the pool.
			if (_viewDict.ContainsKey(view.type))
			{
				return;
			}

			// Copies the current data, maximum frame, frame, action and direction to the new view;
			// the maximum is set before the frame so the frame can be clamped. Alpha, sorting
			// index and color filter reach the view the next time those are set.
			view.roleData = _roleData;
			view.maxFrameIndex = _maxFrameIndex;
			view.frameIndex = _frameIndex;
			view.action = _action;
			view.direction = _direction;
			// Parented under the avatar so the avatar's scale and active state apply to the view.
			view.transform.SetParent(_avatarTransform, false);

			_viewDict[view.type] = view;
		}

		/// <summary>
		/// 移除视图
		/// </summary>
		/// <param name="type">视图类型</param>
		/// <returns>视图</returns>
		public virtual BaseActionView RemoveView(int type)
		{
			BaseActionView view;
			if (_viewDict.TryGetValue(type, out view))
			{
				_viewDict.Remove(type);
				// The view returned is the same instance that has just been handed back to the
				// pool.
				App.objectPoolManager.ReleaseObject(view);
				return view;
			}
			return null;
		}

		public virtual BaseActionView RemoveView(BaseActionView view)
		{
			return RemoveView(view.type);
		}

		/// <summary>
		/// 获取视图
		/// </summary>
		/// <param name="type">视图类型</param>
		/// <returns>视图</returns>
		public virtual BaseActionView GetView(int type)
		{
			BaseActionView view;
			if (_viewDict.TryGetValue(type, out view))
			{
				return view;
			}
			// Null when no view of that type is registered.
			return null;
		}

		/// <summary>
		/// 添加到场景
		/// </summary>
		public virtual void AddToScene()
		{

		}

		/// <summary>
		/// 从场景中移除
		/// </summary>
		public virtual void RemoveFromScene()
		{

		}

		/// <summary>
		/// 射线检查
		/// </summary>
		public virtual bool GetIntersect(Vector3 position)
		{
			// The base class never reports a hit.
			return false;
		}

		/// <summary>
		/// 置灰
		/// </summary>
		public virtual void SetGray(bool isGray)
		{
			if (isGray)
			{
				ApplyColorFilter(RoleSetting.GRAY_FILTER);
			}
			else
			{
				// A null filter clears any color filter on the views.
				ApplyColorFilter(null);
			}
		}

		/// <summary>
		/// 应用颜色滤镜
		/// </summary>
		public virtual void ApplyColorFilter(ColorFilter colorFilter)
		{
			foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
			{
				BaseActionView view = item.Value;
				view.colorFilter = colorFilter;
			}
		}

		/// <summary>
		/// 重置
		/// </summary>
		public virtual void Reset()
		{
			// Views are reset first, then child effects are detached and buff effects are removed
			// through the effect manager.
			foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
			{
				item.Value.Reset();
			}
			foreach (Effect effect in _childEffects)
			{
				if (effect != null && effect.isAlive)
				{
					effect.effectObject.transform.SetParent(null);
				}
			}
			_childEffects.Clear();
			foreach (Effect3D effect in _childEffect3Ds)
			{
				if (effect != null && effect.isAlive)
				{
					effect.effectObject.transform.SetParent(null);
				}
			}
			_childEffect3Ds.Clear();
			foreach (KeyValuePair<int, Effect3D> item in _buffDict)
			{
				GameModules.effect.RemoveEffect3D(item.Value);
			}
			_buffDict.Clear();
			foreach (KeyValuePair<int, Effect> item in _buff2DDict)
			{
				GameModules.effect.RemoveEffect(item.Value) ;
			}
			_buff2DDict.Clear();
			// Must run before _roleData is nulled, since RefreshScale reads _roleData.realScale.
			ResetAvatarScale();
			_roleData = null;
			_action = 0;
			_direction = ActionDirection.NONE;
			_frameIndex = 0;
			_maxFrameIndex = -1;
			_loop = false;
			_isPlaying = false;
			_isFocusIn = false;
			_soundEffectEnabled = true;
			_listener = null;
			_actionResCfg = null;
			_callback = null;
			_updateTime = 0;
			_currentTime = 0;
			_sortingIndex = 0;
			_alpha = 1;
			// Only the transform rotation is zeroed; the _position, _offset and _rotation fields
			// keep their values.
			_transform.rotation = Quaternion.Euler(Vector3.zero);
			_avatarObject.SetActive(true);
		}
		/// <summary>
		/// 销毁时会调用
		/// </summary>
		public virtual void Dispose()
		{
			// Reset runs first so effects are detached and buffs removed before the views and
			// GameObjects are destroyed.
			Reset();

			foreach (KeyValuePair<int, BaseActionView> item in _viewDict)
			{
				item.Value.Dispose();
			}
			_viewDict = null;
			_transform = null;
			GameObject.Destroy(_avatarObject);
			_avatarTransform = null;
			GameObject.Destroy(_gameObject);
			_gameObject = null;
		}

		public virtual void OnPoolGet()
		{
			_gameObject.SetActive(true);
		}

		public virtual void OnPoolReset()
		{
			Reset();
			// Detaches from any parent and deactivates, so a pooled instance stays out of the
			// scene until OnPoolGet.
			_transform.SetParent(null, false);
			_gameObject.SetActive(false);
		}

		public virtual void OnPoolDispose()
		{
			Dispose();
		}
	}
}
