/*
 * Code-behind for the window shown when no internet connection is found. It attaches a
 * NoInternetConnectionViewModel and lets the user drag the window. On Retry it repeats the
 * connectivity check, opening the download progress window on success or a fresh copy of this same
 * window on failure.
 */
using EvviFen.Common;
using EvviFen.ViewModel;
using System.Windows;
using System.Windows.Input;

namespace EvviFen.View
{
    /// <summary>
    /// Interaction logic for NoInternetConnectionView.xaml
    /// </summary>
	public partial class NoInternetConnectionView : Window
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
		public NoInternetConnectionView()
		{
			this.InitializeComponent();
			this.DataContext = new NoInternetConnectionViewModel();
		}
        #endregion Constructor

        #region Events

        #region MouseLeftButtonDown
        /// <summary>
        /// Mouse button Down
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // Pressing and dragging on the window moves it, as in the installer window.
            this.DragMove();
        }
        #endregion MouseLeftButtonDown

        #region RetryBtn_Click
        /// <summary>
        /// RetryBtn_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RetryBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Hide();

            if (GlobalMethodHandler.IsInternetConnected())
            {
                DownloadingProgressView downloadingProgressView = new DownloadingProgressView();
                downloadingProgressView.Show();
            }
            else
            {
                // A failed retry replaces this window with a new instance, because this one is
                // closed right after.
                NoInternetConnectionView noInternetConnectionView = new NoInternetConnectionView();
                noInternetConnectionView.Show();
            }

            this.Close();
        }
        #endregion RetryBtn_Click
        #endregion Events
    }
}
