/*
 * View model for the no-internet window. The constructor binds RetryCommand, CancelCommand and
 * ExitCommand through RelayCommand, and CancelCommand and ExitCommand both run the same Cancel
 * action, which ends the application. It implements INotifyPropertyChanged with its own
 * PropertyChanged event and NotifyPropertyChanged helper.
 */
using EvviFen.Common;
using System.ComponentModel;
using System.Windows.Input;

namespace EvviFen.ViewModel
{
    class NoInternetConnectionViewModel : ViewModelBase, INotifyPropertyChanged
    {
        #region Public_Properties

        #region Public_Events

        #region PropertyChangedEventHandler
        /// <summary>
        /// Property changed event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion PropertyChangedEventHandler

        #region NotifyPropertyChanged
        /// <summary>
        /// Property changed notification
        /// </summary>
        /// <param name="info"></param>
        protected void NotifyPropertyChanged(string info)
        {
            // Raises PropertyChanged only when a listener is attached, passing this instance and
            // the property name.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion NotifyPropertyChanged
        #endregion Public_Events

        #region Public_Command_Properties

        #region RetryCommand
        /// <summary>
        /// Retry Command
        /// </summary>
        public ICommand RetryCommand { get; set; }
        #endregion RetryCommand

        #region CancelCommand
        /// <summary>
        /// Cancel Command
        /// </summary>
        public ICommand CancelCommand { get; set; }
        #endregion CancelCommand

        #region ExitCommand
        /// <summary>
        /// Exit Command
        /// </summary>
        public ICommand ExitCommand { get; set; }
        #endregion ExitCommand

        #endregion Public_Command_Properties

        #endregion Public_Properties

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public NoInternetConnectionViewModel()
        {
            #region Command_Binding
            // Each lambda ignores the command parameter. Exit and Cancel are wired to one method,
            // so the two commands behave identically. The connectivity retry and window switch are
            // carried out by the view's RetryBtn_Click handler.
            RetryCommand = new RelayCommand(param => Retry());
            CancelCommand = new RelayCommand(param => Cancel());
            ExitCommand = new RelayCommand(param => Cancel());

            #endregion Command_Binding
            }
        #endregion Constructor

        #region Private_Functions

        #region Cancel
        /// <summary>
        /// Cancel Button Action
        /// </summary>
        private void Cancel()
        {
            // DeleteMutex is called before Shutdown, matching the cancel actions of the installer
            // and download view models.
            GlobalMethodHandler.DeleteMutex();
            System.Windows.Application.Current.Shutdown();
        }
        #endregion Cancel

        #region Retry
        /// <summary>
        /// Retry Button Action
        /// </summary>
        private void Retry()
        {
        }
        #endregion Retry

        #endregion Private_Functions
    }
}
