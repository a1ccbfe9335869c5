/*
 * Drives one frame-based 3D effect animation on its own GameObject. PlayAction picks the action,
 * direction and frame range. RefreshAvatar binds cached animation data to a ParticleRenderer3D, or
 * starts an asset bundle load whose completion binds it. Update turns elapsed time into fixed
 * ticks, which first use up any start delay and then advance frameIndex; frameIndex clamps to
 * maxFrameIndex and plays per-frame sounds. When elapsed time reaches the config's maxAnimTime,
 * the action restarts if looping, or stops and fires its one-shot callback.
 */
using System;
using Framework;
using UnityEngine;

namespace Game
{
	public class EffectObject3D : IPooledObject
	{
		protected EffectData3D _effectData;
		
		protected int _action;
		protected ActionDirection _direction;
		protected int _frameIndex;
		protected int _currentDelayFrame;
		protected int _delayFrames;
		
		protected bool _loop;
		
		protected bool _isPlaying;
		
		protected Action _loadCallback;
		protected bool _soundEffectEnabled = true;
		
		protected Action _callback;
		
		protected ParticleRenderer3D _renderer;
		
		protected float _updateTime;
		protected float _currentTime;
		
		protected GameObject _gameObject;
		protected Transform _transform;
		
		protected Vector3 _position;
		protected Vector3 _offset;
		protected Vector3 _rotation;
		
		protected bool _perspective = true;
		protected bool _isDirectionEffect;

		protected float _alpha = 1.0f;
		
		protected string _url;
		protected bool _isLoading;
		
		/// <summary>
		/// -1 means no frame range is known yet; the frameIndex setter ignores every write until
		/// PlayAction assigns a range.
		/// </summary>
		protected int _maxFrameIndex = -1;

		public bool _visible = true;

		public EffectObject3D()
		{
			// Each instance owns its GameObject and renderer for its whole pooled life; only
			// Dispose destroys them.
			_gameObject = new GameObject("effectObject");
			_transform = _gameObject.transform;

			_renderer = new ParticleRenderer3D();
			
			Init();
		}
		
		public  bool visible
		{
			get{return _visible;}
			set
			{
				if(_visible == value)
				{
					return;
				}
				_visible = value;
				if(_renderer != null)
				{
					_renderer.visible = _visible;
				}
			}
		}

		public EffectData3D effectData
		{
			get{return _effectData;}
			set{_effectData = value;}
		}
		
		public ParticleRenderer3D renderer
		{
			get{return _renderer;}
		}

		public virtual int action
		{
			get{return _action;}
		}
		
		public virtual ActionDirection direction
		{
			get{return _direction;}
			set{_direction = value;}
		}

		public virtual float updateTime
		{
			get{return _updateTime;}
			set
			{
				_updateTime = value;
				// The frame is derived from time; with an interval of 0.05, an updateTime of 0.27
				// gives frame 5.
				frameIndex = (int)(_updateTime / App.stageManager.interval);
			}
		}
		
		public virtual int frameIndex
		{
			get{return _frameIndex;}
			set
			{
				if(_frameIndex == value)
				{
					return;
				}

				if(_maxFrameIndex == -1)
				{
					return;
				}
				
				// Values past the end are clamped: with a max of 10, setting 14 stores 10. Each
				// accepted write plays the sound for the stored frame.
				if(value > _maxFrameIndex)
				{
					_frameIndex = _maxFrameIndex;
				}
				else
				{
					_frameIndex = value;
				}
				
				PlaySoundEffect();
			}
		}
		
		public virtual int maxFrameIndex
		{
			get{return _maxFrameIndex;}
			set{_maxFrameIndex = value;}
		}
		
		public virtual int currentDelayFrame
		{
			get{return _currentDelayFrame;}
			set{_currentDelayFrame = value;}
		}
		
		public virtual int delayFrames
		{
			get{return _delayFrames;}
			set{_delayFrames = value;}
		}
		
		public virtual bool loop
		{
			get{return _loop;}
			set{_loop = value;}
		} 

		public virtual bool isPlaying
		{
			get{return _isPlaying;}
		}
		
		public virtual Action loadCallback
		{
			get{return _loadCallback;}
			set{_loadCallback = value;}
		}
		
		public virtual bool soundEffectEnabled
		{
			get{return _soundEffectEnabled;}
			set{_soundEffectEnabled = value;}
		}

		public virtual Action callback
		{
			get{return _callback;}
			set{_callback = value;}
		}
		
		public virtual GameObject gameObject
		{
			get{return _gameObject;}
		}
		
		public virtual Transform transform
		{
			get{return _transform;}
		}

		public virtual Vector3 position
		{
			get{return _position;}
			set{
				_position = value;
				RefreshPosition();
			}
		}
		
		public virtual Vector3 offset
		{
			get{return _offset;}
			set{
				_offset = value;
				RefreshPosition();
			}
		}
		
		public virtual Vector3 rotation
		{
			get{return _rotation;}
			set
			{
				_rotation = value;
				RefreshRotation();
			}
		}
		
		public virtual bool perspective
		{
			get{return _perspective;}
			set{_perspective = value;}
		}

		public virtual bool isDirectionEffect
		{
			get{return _isDirectionEffect;}
			set{_isDirectionEffect = value;}
		}

		public virtual float alpha
		{
			get{return _alpha;}
			set
			{
				_alpha = value;
				RefreshAlpha();
			}
		}
		
		public virtual string sortingLayer
		{
			set{_renderer.sortingLayer = value;}
		}
		
		public virtual int sortingIndex
		{
			get{return _renderer.sortingIndex;}
			set{_renderer.sortingIndex = value;}
		}
		
		public virtual int depth
		{
			get{return _renderer.depth;}
			set{_renderer.depth = value;}
		}
		
		public virtual bool lockSorting
		{
			get{return _renderer.lockSorting;}
			set{_renderer.lockSorting = value;}
		}
		
		protected virtual void RefreshPosition()
		{
			Vector3 tempPos = _position + _offset;
			// The y component is negated on the transform: position (1,2,0) plus offset (0,1,0)
			// becomes local (1,-3,0).
			_transform.localPosition = new Vector3(tempPos.x, -tempPos.y, tempPos.z);
		}
		
		protected virtual void RefreshRotation()
		{
			_transform.rotation = Quaternion.Euler(_rotation);
		}
	
		protected virtual void RefreshAlpha()
		{

		}

		protected virtual void Init()
		{
			
		}
		
		public virtual void Update(float deltaTime)
		{
			_updateTime += deltaTime;
			_currentTime += deltaTime;
			
			// With fps 30 and an interval of 1/30, 0.07 accumulated seconds give 2 ticks and leave
			// about 0.0033 s for the next call; under one tick nothing advances.
			int maxFrames = (int)(_currentTime * App.stageManager.fps);
			if(maxFrames >= 1)
			{
				_currentTime -= App.stageManager.interval * maxFrames;
				
				do
				{
					maxFrames --;
					
					// Delay ticks are used up before any frame advances, and the GameObject is
					// switched on at the tick where the delay reaches zero.
					if(_delayFrames > 0)
					{
						_delayFrames --;
						if(_delayFrames == 0)
						{
							_gameObject.SetActive(true);
						}
					}
					else
					{
						UpdateFrame();
					}
					
				}while(maxFrames > 0);
			}
			
			// The renderer is given the total elapsed action time, not the tick count.
			_renderer.Update(deltaTime, _updateTime);

			if(_effectData.effectResCfg != null)
			{
				if(_effectData != null && _updateTime >= _effectData.effectResCfg.maxAnimTime)
				{
					// If delay frames remain when the animation time runs out, the object is
					// hidden and the remaining delay is recorded in _currentDelayFrame.
					if(_delayFrames > 0)
					{
						_gameObject.SetActive(false);
						_currentDelayFrame = _delayFrames; 
					}
					OnActionComplete();
				}
			}
			else
			{
				App.logManager.Error(string.Format("编辑器-特效表缺失资源，ID={0}", _effectData.avatarID), this.GetType().Name);
			}			
		}
		
		public virtual void UpdateFrame()
		{
			if(!_isPlaying)
			{
				return;
			}
			// This goes through the property rather than the field, so clamping and sound playback
			// apply.
			++frameIndex;
		}
		
		public virtual void PlayAction(int action, ActionDirection direction = ActionDirection.NONE, bool loop = true, bool forced = false, Action callback = null)
		{	
			_isPlaying = true;

			// NONE falls back to the current direction, and then to UP.
			if(direction == ActionDirection.NONE)
			{
				direction = _direction;
				if(direction == ActionDirection.NONE)
				{
					direction = ActionDirection.UP;
				}
			}
			
			int lastAction = _action;
			
			int lastFrameIndex = 0;
			// Replaying the same action and direction without forced does nothing beyond setting
			// _isPlaying. A direction change keeps the current frame.
			if(!forced && _action == action)
			{
				if(_direction == direction)
				{
					return;
				}
				lastFrameIndex = _frameIndex;
			}
			
			_action = action;
			_direction = direction;
			_loop = loop;
			_callback = callback;

			// The frame range is reloaded only for a new action or a forced replay.
			if(lastAction != _action || forced)
			{
				if(_effectData.effectResCfg != null)
				{
					maxFrameIndex = _effectData.effectResCfg.maxFrame;
				}
			}
			// For a new action this sets frame 0; the setter skips the write when the frame is
			// already 0 or no range is set.
			this.frameIndex = lastFrameIndex;

			RefreshAvatar();
		}
		
		public virtual void RefreshAvatar()
		{	
			if(_effectData.effectResCfg != null)
			{
				string url = _effectData.effectResCfg.effectUrl;
				ActionData3D actionData = Action3DManager.inst.GetActionData(url, _effectData.effectResCfg.FileName);
				if(actionData != null)
				{
					_renderer.actionData = actionData;
					_renderer.transform.SetParent(_transform, false);
					
					// With perspective on, direction effects take their tilt from
					// EFFECT_DIRECTION_MAP indexed by direction; all others get a fixed tilt about
					// the x axis.
					if(_perspective)
					{
						if(_isDirectionEffect)
						{
							_renderer.transform.localRotation = Quaternion.Euler(RoleSetting.EFFECT_DIRECTION_MAP[(int)direction]);
						}
						else
						{
							_renderer.transform.localRotation = Quaternion.Euler(-32f, 0, 0);
						}
					}
					
					_renderer.loop = _loop;
					
					_renderer.Play();
					
					if(_loadCallback != null)
					{
						_loadCallback();
					}
				}
				else
				{
					// A load already running for the same url is not restarted. A load for a
					// different url has its callback detached first, so only the newest completion
					// rebinds.
					if(_isLoading && _url == url)
					{
						return;
					}
					if(_url != null)
					{
						App.resourceManager.RemoveLoadCallback(_url, LoadComplete, null, null);
					}
					_url = url;
					_isLoading = true;
					App.resourceManager.Load(url, LoadType.ASSETBUNDLE, LoadPriority.LV_2, LoadComplete, true, true, false);
				}
			}	
		}

		protected virtual void LoadComplete(LoadItem item)
		{
			_url = null;
			_isLoading = false;
			RefreshAvatar();
			
			// After binding, the renderer is advanced to the time that passed during loading, so a
			// late load does not start from the beginning.
			_renderer.Update(_updateTime, _updateTime);
			if(_loadCallback != null)
			{
				_loadCallback();
			}
		}
		
		protected virtual void PlaySoundEffect()
		{
			if(!_soundEffectEnabled)
			{
				return;
			}
			
			int soundID = _effectData.effectResCfg.GetSoundIDByFrame(_frameIndex);
			if(soundID != 0)
			{
				AudioHelper.PlayRoleObjectEffect(soundID, _effectData.ownerID);
			}
		}
		
		protected virtual void OnActionComplete()
		{
			if(_loop)
			{
				_frameIndex = 0;
				_updateTime = 0;
			}
			else
			{
				_isPlaying = false;
				// The callback is cleared before it runs, so it fires once, and any callback
				// assigned during it is kept.
				Action callback = _callback;
				_callback = null;
				if(callback != null)
				{
					callback();
				}
			}
		}
		
		public virtual void StopLoadAction()
		{
			if(!_isLoading)
			{
				return;
			}
			if(_url != null)
			{
				App.resourceManager.RemoveLoadCallback(_url, LoadComplete, null, null);
			}
			_url = null;
			_isLoading = false;
			_loadCallback = null;
		}
		
		public virtual void Reset()
		{
			// A pending load's completion callback is detached first, before the instance is
			// reused.
			StopLoadAction();

			_renderer.Reset();
			
			_action = 0;
			_direction = ActionDirection.NONE;
			_frameIndex = 0;
			_maxFrameIndex = -1;

			_currentDelayFrame = 0;
			_delayFrames = 0;
			
			_loop = false;
			
			_isPlaying = false;
			
			_loadCallback = null;
			_soundEffectEnabled = true;
			
			_callback = null;
			
			_updateTime = 0;
			_currentTime = 0;

			_perspective = true;
			_isDirectionEffect = false;

			_alpha = 1.0f;
			
			_position = new Vector3();
			_offset = new Vector3();
			_transform.localPosition = new Vector3();
			_transform.rotation = Quaternion.Euler(Vector3.zero);
		}
		
		public virtual void Dispose()
		{
			Reset();
			_renderer.Dispose();
			_renderer = null;
			_transform = null;
			UnityEngine.Object.Destroy(_gameObject);
			_gameObject = null;
		}
	
		public virtual void OnPoolGet()
		{
			_gameObject.SetActive(true);
		}
		
		public virtual void OnPoolReset()
		{
			Reset();
			// Pooled instances are detached from any parent and hidden until OnPoolGet reactivates
			// them.
			_transform.SetParent(null, false);
			_gameObject.SetActive(false);
		}
	
		public virtual void OnPoolDispose()
		{
			Dispose();
		}
	}
}
