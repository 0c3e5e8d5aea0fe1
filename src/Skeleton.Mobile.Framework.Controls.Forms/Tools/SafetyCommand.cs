/*
 * An ICommand around async delegates. It runs the execute delegate only when an optional async
 * check agrees and no earlier run of the same command is still in progress. The async CanExecute
 * evaluates the check, caches the result and raises CanExecuteChanged when the result flips.
 * Execute and the ICommand form both go through it.
 */
using Skeleton.Mobile.Framework.Error.Log;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Skeleton.Mobile.Framework.Controls.Forms.Tools
{
    public class SafetyCommand : ICommand
    {
        public event EventHandler CanExecuteChanged;
        /// <summary>
        /// True while executeAction is being awaited; a second Execute during that time returns
        /// without running.
        /// </summary>
        private bool eventRun = false;

        private readonly Func<object, Task> executeAction;
        private readonly Func<object, Task<bool>> canExecuteAction;

        /// <summary>
        /// Last evaluated result, starting as true; the ICommand form returns it while a check is
        /// still pending.
        /// </summary>
        private bool canExecute = true;

        private void OnCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        public SafetyCommand(Func<object, Task> execute)
        {
            this.executeAction = execute;
        }

        /// <summary>
        /// Parameterless delegates are wrapped so that the parameter is dropped.
        /// </summary>
        public SafetyCommand(Func<Task> execute)
            : this(f => execute())
        {
        }

        public SafetyCommand(Func<object, Task> execute, Func<object, Task<bool>> canExecute)
           : this(execute)
        {
            this.canExecuteAction = canExecute;
        }

        public SafetyCommand(Func<Task> execute, Func<object, Task<bool>> canExecute)
           : this(f => execute(), canExecute)
        {
        }

        public async Task<bool> CanExecute(object parameter = null)
        {
            // Without a check delegate the command can always execute.
            bool newCanExecute = true;
            if(canExecuteAction != null)
            {
                newCanExecute = await canExecuteAction(parameter);
            }

            if(newCanExecute != this.canExecute)
            {
                this.canExecute = newCanExecute;
                OnCanExecuteChanged();
            }

            return newCanExecute;
        }

        public async void Execute(object parameter = null)
        {
            // Without an execute delegate the check is not even evaluated.
            var canExecute = executeAction != null;

            if(canExecute)
            {
                canExecute = await CanExecute(parameter);
            }

            if(canExecute && !eventRun)
            {
                eventRun = true;
                try
                {
                    await executeAction(parameter);
                }
                finally
                {
                    // Cleared in finally, so a delegate that throws does not leave the command
                    // blocked.
                    eventRun = false;
                }
            }
        }

        bool ICommand.CanExecute(object parameter)
        {
            // While canExecuteAction still awaits, the last evaluated result stands; CanExecute
            // raises CanExecuteChanged once the new one differs.
            var t = CanExecute(parameter);
            return t.IsCompleted ? t.Result : canExecute;
        }
    }
}
