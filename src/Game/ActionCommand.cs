/*
 * Base for commands that a role's processor runs one at a time. The processor sets the role and
 * listener, then calls Start. A subclass plays actions through DoAction, which makes this command
 * the action's listener, and ends through Finish, which clears the action, sets the role to idle
 * and notifies the listener. The pool hooks clear references between uses.
 */
using Framework;

namespace Game
{
    public class ActionCommand : IActionCommand, IRoleActionListener, IPooledObject
    {
        protected Role _role;
        protected IActionCommandListener _listener;
        protected IRoleAction _currentAction;
        /// <summary>
        /// Start takes both times from the timer manager. Update then advances only the current
        /// time, so the time elapsed since Start is current minus start.
        /// </summary>
        protected double _startTime;
        protected double _currentTime;
        protected int _resultID;

        public ActionCommand()
        {
        }

        public virtual Role role
        {
            get
            {
                return _role;
            }
            set
            {
                _role = value;
            }
        }

        /// <summary>
        /// When this is false, the processor ignores non-immediate stops.
        /// </summary>
        public virtual bool canStop
        {
            get { return true; }
        }

        public int resultID
        {
            get { return _resultID; }
        }

        public virtual void SetListener(IActionCommandListener listener)
        {
            _listener = listener;
        }

        public virtual void RemoveTarget(Role target)
        {
        }

        public virtual void Start()
        {
            _startTime = App.timerManager.time;
            _currentTime = _startTime;
        }

        public virtual void Stop(bool immediate = false)
        {
            if (immediate)
            {
                // The running action ends at once, so it neither runs on nor calls back this
                // command once it is released.
                _role.DoIdleAction(ActionDirection.NONE, true);
                Finish();
            }
            else
            {
                // A non-immediate stop lets the running action play out.
                FinishWhenActionComplete();
            }
        }

        public virtual void Finish()
        {
            _currentAction = null;

            _role.DoIdleAction();

            // The listener must already be set; the processor sets it before Start.
            _listener.OnActionCommandComplete(this);
        }

        protected virtual void FinishWhenActionComplete()
        {
            if (_currentAction != null)
            {
                // This replaces whatever callback the step had, such as ExecuteAction, so the
                // command ends when the action completes instead of going on.
                _currentAction.actionCallback = Finish;
            }
            else
            {
                Finish();
            }
        }

        protected virtual void DoAction(IRoleAction action)
        {
            _currentAction = action;
            // Set after the action's fields are filled, so the action reports to this command.
            _currentAction.actionListener = this;

            _role.DoAction(action);
        }

        public virtual void Update(float deltaTime)
        {
            _currentTime += deltaTime;
        }

        public virtual void OnRoleActionStart(Role role, IRoleAction action)
        {
        }

        public virtual void OnRoleActionComplete(Role role, IRoleAction action)
        {
        }

        public virtual void OnPoolGet()
        {
        }

        /// <summary>
        /// Subclasses also clear their target or list references after calling this.
        /// </summary>
        public virtual void OnPoolReset()
        {
            _role = null;
            _listener = null;
            _currentAction = null;
        }

        public virtual void OnPoolDispose()
        {
            // Disposal clears the same references as a pool reset.
            OnPoolReset();
        }
    }
}
