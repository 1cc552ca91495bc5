using System;
using System.Windows.Input;

namespace EvviFen.Common
{
    /// <summary>
    /// Command that runs an action
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;

        /// <summary>
        /// Constructor
        /// </summary>
        public RelayCommand(Action<object> execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// Not raised
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        /// <summary>
        /// Always true
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Runs the action
        /// </summary>
        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
