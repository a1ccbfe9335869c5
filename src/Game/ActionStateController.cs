/*
 * Holds one action controller per RoleActionState for a single role and tracks which of them is
 * running. Registering a controller for a state that already has a different one unregisters the
 * old one first, so the dictionary and the list stay in step. Update drives only the current
 * controller, or the default controller when nothing is current. Activating another state cuts the
 * running controller off immediately before the new one starts.
 */
using Framework;
using System.Collections.Generic;

namespace Game
{
    public class ActionStateController
    {
        private Role _role;
        /// <summary>
        /// Keyed by the state cast to int, with at most one controller per state.
        /// </summary>
        private Dictionary<int, IRoleActionController> _controllerDict;
        /// <summary>
        /// Holds the same controllers as the dictionary so UnregisterAllControllers can walk them.
        /// </summary>
        private List<IRoleActionController> _controllerList;
        /// <summary>
        /// Set only by a successful ActivateController, and cleared by DeactivateController or
        /// Reset.
        /// </summary>
        private IRoleActionController _currentController;
        /// <summary>
        /// Runs only while no controller is current; it is not added to the dictionary here.
        /// </summary>
        private IRoleActionController _defaultController;

        public ActionStateController(Role role)
        {
            _role = role;
            _controllerDict = new Dictionary<int, IRoleActionController>();
            _controllerList = new List<IRoleActionController>();
        }

        public void RegisterController(IRoleActionController controller)
        {
            IRoleActionController record;
            // Registering the same instance again returns early, so Register is not called twice
            // on it.
            if (_controllerDict.TryGetValue((int)controller.state, out record))
            {
                if (controller == record)
                {
                    return;
                }
                else
                {
                    UnregisterController(record);
                }
            }
            _controllerDict[(int)controller.state] = controller;
            _controllerList.Add(controller);
            controller.Register(_role);
        }

        public void UnregisterController(IRoleActionController controller)
        {
            IRoleActionController record;
            // Removes the controller only if it is the one stored for its state; another instance
            // with the same state leaves the registered one alone.
            if (_controllerDict.TryGetValue((int)controller.state, out record))
            {
                if (record == controller)
                {
                    _controllerDict.Remove((int)controller.state);
                    _controllerList.Remove(controller);
                    controller.Unregister();
                }
            }
        }

        public void UnregisterAllControllers()
        {
            foreach (IRoleActionController controller in _controllerList)
            {
                controller.Unregister();
            }
            _controllerDict.Clear();
            _controllerList.Clear();
        }

        public void SetDefaultController(IRoleActionController controller)
        {
            _defaultController = controller;
        }

        public void Update(float deltaTime)
        {
            if (_currentController != null)
            {
                _currentController.Update(deltaTime);
            }
            else if (_defaultController != null)
            {
                _defaultController.Update(deltaTime);
            }
        }

        /// <summary>
        /// Does nothing when the state has no controller or CanActivate refuses. Reactivating the
        /// current controller skips the immediate deactivation and just calls Activate again.
        /// </summary>
        public void ActivateController(RoleActionState state, IRoleAction action, bool ignoreState = false)
        {
            
            if (_controllerDict.TryGetValue((int)state, out IRoleActionController controller)
                && controller.CanActivate(action, ignoreState))
            {
                if (_currentController != null && _currentController != controller)
                {
                    _currentController.DeactivateImmediately();
                }
                controller.Activate(action, ignoreState);
                _currentController = controller;
            }
        }

        public void DeactivateController(RoleActionState state)
        {
            // Current is cleared only when Deactivate returns true and this state's controller is
            // the current one; deactivating another state leaves the current controller running.
            if (_controllerDict.TryGetValue((int)state, out IRoleActionController controller) &&
                controller.Deactivate() && _currentController == controller)
            {
                _currentController = null;
            }
        }

        public void Reset()
        {
            // Uses the normal Deactivate rather than DeactivateImmediately, and ignores its
            // result.
            if (_currentController != null)
            {
                _currentController.Deactivate();
                _currentController = null;
            }
        }
    }
}
