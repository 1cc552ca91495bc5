using System;
using System.Windows.Input;

namespace EvviFen.Common
{
    /// <summary>
    /// Command that runs an action when it is executed
    /// </summary>
    public class RelayCommand : ICommand
    {
        #region Private_Properties
        private readonly Action<object> _execute;
        #endregion Private_Properties

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="execute">Action to run</param>
        public RelayCommand(Action<object> execute)
        {
            _execute = execute;
        }
        #endregion Constructor

        #region ICommand_Members
        /// <summary>
        /// Raised when the command manager asks the commands to be checked again
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// The command can always run
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>true</returns>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Runs the action
        /// </summary>
        /// <param name="parameter"></param>
        public void Execute(object parameter)
        {
            _execute(parameter);
        }
        #endregion ICommand_Members
    }
}
