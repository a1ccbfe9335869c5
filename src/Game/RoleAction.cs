/*
 * Base class for pooled role actions. Each subclass sets _state in its constructor, and the pool
 * hooks reset the shared listener and callback. moveable is false unless a subclass overrides it.
 */
using System;
using Framework;

namespace Game
{
    public abstract class RoleAction : IRoleAction, IPooledObject
    {
        protected RoleActionState _state;
        protected IRoleActionListener _actionListener;
        protected Action _actionCallback;

        protected RoleAction()
        {

        }

        public virtual RoleActionState state
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        public virtual IRoleActionListener actionListener
        {
            get
            {
                return _actionListener;
            }
            set
            {
                _actionListener = value;
            }
        }

        public virtual Action actionCallback
        {
            get
            {
                return _actionCallback;
            }
            set
            {
                _actionCallback = value;
            }
        }

        public virtual bool moveable 
        {
            get {
                return false;
            }
        }

        public virtual void OnPoolGet()
        {

        }

        /// <summary>
        /// Clears only the listener and callback; _state is kept, so a reused instance keeps its
        /// subclass's state. Subclasses with extra references override this and call base, as
        /// AttackAction does.
        /// </summary>
        public virtual void OnPoolReset()
        {
            _actionListener = null;
            _actionCallback = null;
        }

        public virtual void OnPoolDispose()
        {
            this.OnPoolReset();
        }
    }
}
