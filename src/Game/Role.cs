/*
 * Represents one game character by pairing its data model with a visual RoleObject and driving
 * both every frame. Update scales time by playRate, then advances the visual unless pauseObject is
 * set and the state unless pauseState is set. Actions run through an ActionStateController, which
 * reports back through OnActionControllerStart and OnActionControllerComplete so that listeners
 * and per-action callbacks fire. Most display members forward straight to the RoleObject, so
 * roleObject must be assigned before they are used. The pool hooks reset everything and release
 * the RoleObject.
 */
using System;
using UnityEngine;
using Framework;

namespace Game
{
	public class Role : IPooledObject
	{
		protected RoleData _roleData;
		protected RoleObject _roleObject;

		protected bool _pauseState = false;
		protected bool _pauseObject = false;
		protected float _playRate = 1f;

		protected Action<Role> _onShowed;
		protected Action<Role> _onRemove;

		protected ActionStateController _controller;
		protected ActionCommandProcessor _actionCommandProcessor;

		protected IRoleActionListener _roleActionlistener;
		protected IRoleActionCommandListener _roleActionCommandListener;
		protected IRoleMapListener _roleMapListener;

		/// <summary>
		/// Creates the command processor, then the action controllers through the virtual
		/// RegisterActionControllers, which subclasses can override to change the set.
		/// </summary>
		public Role()
		{
			_actionCommandProcessor = new ActionCommandProcessor(this);
			RegisterActionControllers();
		}

		public virtual RoleData roleData
		{
			get{ return _roleData; }
			set{ _roleData = value; }
		}

		public virtual RoleObject roleObject
		{
			get{ return _roleObject; }
			set{ _roleObject = value; }
		}

		public virtual Transform transform{ get{ return _roleObject.transform; } }
		public virtual Vector3 position{ get{ return _roleObject.position; } }

		public virtual bool pauseState
		{
			get{ return _pauseState; } 
			set{ _pauseState = value; } 
		}

		public virtual bool pauseObject
		{
			get{ return _pauseObject; } 
			set{ _pauseObject = value; } 
		}
		public virtual float playRate
		{
			get{ return _playRate; }
			set{ _playRate = value; }
		}
		public virtual Action<Role> onShowed
		{
			get{ return _onShowed; }
			set{ _onShowed = value; }
		}
		public virtual Action<Role> onRemoved
		{
			get{ return _onRemove; }
			set{ _onRemove = value; }
		}
		public IRoleActionListener roleActionlistener
		{
			get{ return _roleActionlistener; }
			set{ _roleActionlistener = value; }
		}
		public IRoleActionCommandListener roleActionCommandListener
		{
			get{ return _roleActionCommandListener; }
			set{ _roleActionCommandListener = value; }
		}
		public IRoleMapListener roleMapListener
		{
			get{ return _roleMapListener; }
			set{ _roleMapListener = value; }
		}

		/// <summary>
		/// True only while the RoleManager singleton's controlRole is this instance.
		/// </summary>
		public bool isControlRole
		{
			get{ return RoleManager.inst.controlRole == this; }
		}

		/// <summary>
		/// Each controller is registered once; DoAction later activates one through the action's
		/// state value.
		/// </summary>
		protected virtual void RegisterActionControllers()
		{
			_controller = new ActionStateController(this);
			_controller.RegisterController(new IdleActionController());
			_controller.RegisterController(new MoveActionController());
			_controller.RegisterController(new AttackActionController());
			_controller.RegisterController(new BeAttackActionController());
			_controller.RegisterController(new DeadActionController());
			_controller.RegisterController(new CollectActionController());
			_controller.RegisterController(new ActiveActionController());
		}

		/// <summary>
		/// A playRate of 0.5 halves the time given to both the object and the state; at the default
		/// rate the multiply is skipped.
		/// </summary>
		public virtual void Update(float deltaTime)
		{
			if(_playRate != 1f)
			{
				deltaTime *= _playRate;
			}

			if(!_pauseObject)
			{
				_roleObject.Update(deltaTime);
			}
			if(!_pauseState)
			{
				UpdateState(deltaTime);
			}
		}

		/// <summary>
		/// Data updates before commands and the controller, so both of them see this frame's data.
		/// </summary>
		protected virtual void UpdateState(float deltaTime)
		{
			_roleData.Update(deltaTime);
			_actionCommandProcessor.Update(deltaTime);
			_controller.Update(deltaTime);
		}

		/// <summary>
		/// Without ignoreState, the action is dropped unless the role data reports an idle state;
		/// the call then returns with no effect.
		/// </summary>
		public virtual void DoAction(IRoleAction action, bool ignoreState = false)
		{
			if(ignoreState || _roleData.IsIdleState())
			{
				_controller.ActivateController(action.state, action, ignoreState);
			}
		}

		/// <summary>
		/// Takes the IdleAction from the object pool and copies the role's prepareTime onto it
		/// before dispatching.
		/// </summary>
		public virtual void DoIdleAction(ActionDirection direction = ActionDirection.NONE, bool ignoreState = false)
		{
			IdleAction action = App.objectPoolManager.GetObject<IdleAction>();
			action.prepareTime = roleData.prepareTime;
			action.direction = direction;
			DoAction(action, ignoreState);
		}

		public IActionCommand currentActionCommand { get{ return _actionCommandProcessor.currentCommand; } }
		public bool IsActionCommandRunning { get{ return _actionCommandProcessor.IsCommandRunning; } }
		public bool StartActionCommand(IActionCommand command, bool isDelay=false)
		{
			return _actionCommandProcessor.StartCommand(command, isDelay);
		}
		public void StopActionCommand(bool immediate=false)
		{
			_actionCommandProcessor.StopCommand(immediate);
		}
		public bool HasActionCommand(Type type)		{ return _actionCommandProcessor.HasCommand(type); }
		public bool HasDelayActionCommand(Type type){ return _actionCommandProcessor.HasDelayCommand(type); }
		public bool RemoveDelayActionCommand(Type type) { return _actionCommandProcessor.RemoveDelayCommand(type); }
		public void RemoveActionCommandTarget(Role target) { _actionCommandProcessor.RemoveTarget(target); }

		/// <summary>
		/// The role-wide listener is told first, then the action's own listener.
		/// </summary>
		public virtual void OnActionControllerStart(IRoleAction action)
		{
			if(_roleActionlistener != null)
				_roleActionlistener.OnRoleActionStart(this, action);
			if(action.actionListener != null)
				action.actionListener.OnRoleActionStart(this, action);
		}

		/// <summary>
		/// On completion the action's callback runs last, after both listeners.
		/// </summary>
		public virtual void OnActionControllerComplete(IRoleAction action)
		{
			if(_roleActionlistener != null)
				_roleActionlistener.OnRoleActionComplete(this, action);
			if(action.actionListener != null)
				action.actionListener.OnRoleActionComplete(this, action);
			if(action.actionCallback != null)
				action.actionCallback();
		}

		public virtual void OnActionCommandComplete(IActionCommand command)
		{
			if(_roleActionCommandListener != null)
				_roleActionCommandListener.OnRoleActionCommandComplete(this, command);
		}

		public virtual void AddToScene()
		{
			_roleObject.AddToScene();
		}

		public virtual void RemoveFromScene()
		{
			_roleObject.RemoveFromScene();
		}

		public virtual bool GetIntersect(Vector3 position)
		{
			return _roleObject.GetIntersect(position);
		}

		public virtual void RefreshInfo()
		{
			_roleObject.RefreshInfo();
		}

		public virtual void RefreshAvatar()
		{
			_roleObject.RefreshAvatar();
		}

		public virtual void RefreshHP()
		{
			_roleObject.RefreshHP();
		}

		public virtual void RefreshAvatarVisible()
		{
			_roleObject.RefreshAvatarVisible();
		}

		public virtual void RefreshShadowVisible()
		{
			_roleObject.RefreshShadowVisible();
		}

		public virtual void AddBuff(BuffVo buffVo)
		{
			_roleObject.AddBuff(buffVo);
		}

		public virtual void AddLongWeiBuff(bool isPlayEffect, float scale, float tweenTime)
		{
			_roleObject.RefreshAvatarScale(isPlayEffect, scale, tweenTime);
		}

		public virtual void RemoveLongWeiBuff()
		{
			_roleObject.ResetAvatarScale();
		}

		public virtual void RemoveBuff(BuffVo buffVo)
		{
			_roleObject.RemoveBuff(buffVo);
		}

		public virtual void OnFocusIn()
		{
			_roleObject.OnFocusIn();
		}

		public virtual void OnFocusOut()
		{
			_roleObject.OnFocusOut();
		}

		public virtual void OnBirth()
		{
			_roleObject.OnBirth();
		}

		public virtual void OnDead()
		{

		}

		/// <summary>
		/// Returns the role to its defaults for reuse: the controller and command processor are
		/// reset, the roleObject goes back to the pool and listeners are dropped. onShowed and
		/// onRemoved keep their values.
		/// </summary>
		public virtual void Reset()
		{
			_controller.Reset();
			_actionCommandProcessor.Reset();
			App.objectPoolManager.ReleaseObject(_roleObject);
			_roleObject = null;
			_roleData = null;
			_pauseState = false;
			_pauseObject = false;
			_playRate = 1f;
			_roleActionlistener = null;
			_roleActionCommandListener = null;
			_roleMapListener = null;
		}

		/// <summary>
		/// Disposal does no more than Reset.
		/// </summary>
		public virtual void Dispose()
		{
			Reset();
		}

		public virtual void OnPoolGet() { }
		/// <summary>
		/// Both the pool reset and the pool dispose hooks end in Reset.
		/// </summary>
		public virtual void OnPoolReset() { Reset(); }
		public virtual void OnPoolDispose() { Dispose(); }
	}
}
