/*
 * Base class for the per-state role controllers. Activate claims the state in the role data, lets
 * the subclass set up and then resets the timer. Update advances the timer only while the role is
 * in this state, and completes once the timer reaches _maxTime. Completion deactivates, tells the
 * role, then returns the action to the object pool, so a subclass that needs the action must use
 * it before calling base.
 */
using Framework;

namespace Game
{
    public abstract class RoleActionController : IRoleActionController
    {
        protected Role _role;
        protected RoleActionState _state;
        
        protected IRoleAction _roleAction;
        
        /// <summary>
        /// Duration in seconds; zero or less means the state never completes by time.
        /// </summary>
        protected float _maxTime;
        protected float _currentTime;

        public RoleActionController(RoleActionState state)
        {
            _state = state;
        }

        protected RoleObject roleObject => _role.roleObject;
        protected RoleData roleData => _role.roleData;

        public RoleActionState state => _state;

        public virtual void Register(Role role)
        {
            _role = role;
        }

        public virtual void Unregister()
        {
            _role = null;
        }

        protected bool IsCurrentState()
        {
            return roleData.IsInState(_state);
        }

        public virtual bool CanActivate(IRoleAction action,bool ignoreState=false)
        {
            if (ignoreState || roleData.CanSetState(_state))
            {
                return true;
            }
            
            return false;
        }
        
        public virtual bool Activate(IRoleAction action,bool ignoreState=false)
        {
            if (ignoreState || roleData.CanSetState(_state))
            {
                // The state is set before ActivateInner runs. _currentTime and _roleAction are
                // reset only after it, so any timer value a subclass sets there is overwritten.
                roleData.SetState(_state);
                if (ActivateInner(action))
                {
                    _role.OnActionControllerStart(action);

                    _currentTime = 0;
                    _roleAction = action;
                    
                    return true;
                }
            }

            return false;
        }

        protected virtual bool ActivateInner(IRoleAction action)
        {
            return true;
        }

        public virtual bool Deactivate()
        {
            // DeactivateInner runs only when the role data agrees to cancel the state.
            if (roleData.CancelState(_state) && DeactivateInner())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the action to the pool and clears the fields without asking the role data to
        /// cancel the state and without notifying the role.
        /// </summary>
        public virtual void DeactivateImmediately()
        {
            if (_roleAction != null)
            {
                App.objectPoolManager.ReleaseObject(_roleAction);
            }
            
            DeactivateInner();
        }

        protected virtual bool DeactivateInner()
        {
            _currentTime = 0;
            _maxTime = 0;
            _roleAction = null;

            return true;
        }

        public virtual void Update(float deltaTime)
        {
            if (!IsCurrentState())
            {
                return;
            }
            
            UpdateInner(deltaTime);

            // Example: with _maxTime 0.5 and steps of 0.2, the timer reads 0.2, 0.4, 0.6, so
            // completion happens on the third update.
            if (IsMaxTime())
            {
                OnActionComplete();
            }        
        }

        protected virtual void UpdateInner(float deltaTime)
        {
            _currentTime += deltaTime;
        }
        
        protected virtual bool IsMaxTime()
        {
            if (_maxTime > 0)
            {
                return _currentTime >= _maxTime;
            }

            return false;
        }

        protected virtual void OnActionComplete()
        {
            // Cached because Deactivate clears _roleAction. The role is notified before the action
            // goes back to the pool, so it still sees live data.
            var cacheAction = _roleAction;

            Deactivate();

            _role.OnActionControllerComplete(cacheAction);

            App.objectPoolManager.ReleaseObject(cacheAction);
        }
    }

    public enum RoleActionState {
        NONE,
        IDLE,
        MOVE,
        ATTACK,
        BE_ATTACK,
        DEADING,
        DEAD,
        COLLECT,//采集物体状态
        ACTIVE,//场景物件类激活状态
    }

    public struct NextSkillParam {
        public int skillCategory;
        public int targetID;
        public Framework.ActionDirection direction;
        public MapPos position;
    }
}
