/*
 * Runs one role's action commands: one current command plus a first-in, first-out queue of delayed
 * ones. A command starts only when nothing is current; otherwise it is queued if delayed, or
 * refused. When the current command reports completion, the role is told, the command goes back to
 * the pool, and the oldest queued command starts. Stopping or resetting empties the queue back
 * into the pool.
 */
using System;
using System.Collections.Generic;
using Framework;

namespace Game
{
    public class ActionCommandProcessor : IActionCommandListener
    {
        private Role _role;
        private IActionCommand _currentCommand;
        private List<IActionCommand> _nextCommands;

        public ActionCommandProcessor(Role role)
        {
            _role = role;

            _nextCommands = new List<IActionCommand>();
        }

        public IActionCommand currentCommand
        {
            get { return _currentCommand; }
        }

        public bool IsCommandRunning
        {
            get { return _currentCommand != null; }
        }

        /// <summary>
        /// Matches exact runtime types only, so subclasses of the type do not count.
        /// </summary>
        public bool HasCommand(Type type)
        {
            if (_currentCommand != null && _currentCommand.GetType() == type)
            {
                return true;
            }

            foreach (var command in _nextCommands)
            {
                if (command.GetType() == type)
                {
                    return true;
                }
            }

            return false;
        }

        public bool HasDelayCommand(Type type)
        {
            foreach (var command in _nextCommands)
            {
                if (command.GetType() == type)
                {
                    return true;
                }
            }

            return false;
        }

        public bool RemoveDelayCommand(Type type)
        {
            // Matches are collected first because removing from _nextCommands inside its own
            // foreach would throw.
            var removeCommands = new List<IActionCommand>(1);

            foreach (var command in _nextCommands)
            {
                if (command.GetType() == type)
                {
                    removeCommands.Add(command);
                }
            }

            var hasRemoved = removeCommands.Count > 0;

            foreach (var command in removeCommands)
            {
                _nextCommands.Remove(command);
            }

            return hasRemoved;
        }

        public bool StartCommand(IActionCommand command, bool isDelay = false)
        {
            if (_currentCommand != null)
            {
                // A refused command that is not delayed is neither started nor queued, and false
                // is returned.
                if (isDelay)
                {
                    _nextCommands.Add(command);
                }

                return false;
            }

            // The role and listener are set before Start, because a command may finish inside
            // Start, as ACSetDirection does. That completion then matches _currentCommand and
            // moves on to the next command.
            _currentCommand = command;
            _currentCommand.role = _role;
            _currentCommand.SetListener(this);
            _currentCommand.Start();

            return true;
        }

        public void StopCommand(bool immediate = false)
        {
            if (_currentCommand != null)
            {
                // A non-stoppable command is only stopped with immediate true.
                if (!_currentCommand.canStop && !immediate)
                {
                    return;
                }

                // The queue is emptied before Stop, so a Finish that happens during Stop finds no
                // next command to start.
                ClearNextCommands();

                _currentCommand.Stop(immediate);

                // An immediate stop always leaves no current command, whether or not the command
                // reported completion during Stop.
                if (immediate)
                {
                    _currentCommand = null;
                }
            }
        }

        private void ClearNextCommands()
        {
            foreach (var command in _nextCommands)
            {
                App.objectPoolManager.ReleaseObject(command);
            }

            _nextCommands.Clear();
        }

        public void Update(float deltaTime)
        {
            if (_currentCommand != null)
            {
                _currentCommand.Update(deltaTime);
            }
        }

        public void RemoveTarget(Role target)
        {
            if (_currentCommand != null)
            {
                _currentCommand.RemoveTarget(target);
            }
        }

        public void OnActionCommandComplete(IActionCommand command)
        {
            if (_currentCommand == command)
            {
                // The role is told before the command goes back to the pool.
                _role.OnActionCommandComplete(_currentCommand);

                App.objectPoolManager.ReleaseObject(command);

                _currentCommand = null;

                if (_nextCommands.Count > 0)
                {
                    // Queued commands start in the order they were added, and a command that
                    // finishes during Start starts the one after it.
                    var nextCommand = _nextCommands[0];

                    _nextCommands.RemoveAt(0);

                    StartCommand(nextCommand);
                }
            }
            else
            {
                // A completion from a command that is not current is only returned to the pool.
                App.objectPoolManager.ReleaseObject(command);
            }
        }

        public void Reset()
        {
            ClearNextCommands();

            if (_currentCommand != null)
            {
                // The current command goes back to the pool without Stop or a role notification.
                App.objectPoolManager.ReleaseObject(_currentCommand);

                _currentCommand = null;
            }
        }
    }
}
