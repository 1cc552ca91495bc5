/*
 * View model behind the installer prompt window. Its constructor wires NextCommand and
 * CancelCommand to private actions through RelayCommand, and Cancel ends the whole application. It
 * also exposes a CurrentView property that raises change notification when set, and implements
 * INotifyPropertyChanged with its own PropertyChanged event.
 */
using EvviFen.Common;
using System.ComponentModel;
using System.Windows.Input;

namespace EvviFen.ViewModel
{
    class DiagnosticUtilityInstallerViewModel : ViewModelBase, INotifyPropertyChanged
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
            // The null check avoids raising the event when no binding or other listener has
            // subscribed; when one has, the event carries the given property name.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion NotifyPropertyChanged
        #endregion Public_Events

        #region Public_Command_Properties

        #region NextCommand
        /// <summary>
        /// Next Command
        /// </summary>
        public ICommand NextCommand { get; set; }
        #endregion NextCommand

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

        #region Private_Properties
        /// <summary>
        /// Backing field for CurrentView; it holds any object and starts out null.
        /// </summary>
        private object _currentview;
        #region //// Private variables ////
        private string _SoldeNixRight = string.Empty;
        private string _SoldeNixLeft = string.Empty;
        private string _SoldeNixMiddle = string.Empty;
        #endregion
        #endregion Private_Properties

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public DiagnosticUtilityInstallerViewModel()
        {
            #region Command_Binding
            // Each lambda ignores the command parameter, so bound controls call the private
            // methods with no arguments.
            NextCommand = new RelayCommand(param => Next());
            CancelCommand = new RelayCommand(param => Cancel());
            #endregion Command_Binding
        }
        #endregion Constructor

        #region Public_Properties

        #region Public_Methods
        /// <summary>
        /// Vlaue of currenview
        /// </summary>
        public object CurrentView
        {
            get { return _currentview; }
            // The value is stored before OnPropertyChanged is called, so a listener that reads
            // CurrentView in its handler sees the new value.
            set { _currentview = value; OnPropertyChanged("CurrentView"); }
        }

        #endregion Public_Methods

        #endregion Public_Properties

        #region Private_Method

        #region Cancel
        /// <summary>
        /// Cancel Button action
        /// </summary>
        private void Cancel()
        {
            // DeleteMutex is called before Shutdown, as in the shutdown paths of the download and
            // launch code.
            GlobalMethodHandler.DeleteMutex();
            System.Windows.Application.Current.Shutdown();
        }
        #endregion Cancel

        #region Next
        /// <summary>
        /// Next Button action
        /// </summary>
        private void Next()
        {
        }
        #endregion Next

        #endregion Private_Method
    }
}
