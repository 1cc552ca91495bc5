/*
 * Shows the download progress window, binds it to a new DownloadingProgressViewModel and lets the
 * user move it by dragging with the left mouse button.
 */
using EvviFen.ViewModel;
using System.Windows;
using System.Windows.Input;

namespace EvviFen.View
{
    /// <summary>
    /// Interaction logic for DownloadingProgressView.xaml
    /// </summary>
    public partial class DownloadingProgressView : Window
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public DownloadingProgressView()
        {
            InitializeComponent();
            DataContext = new DownloadingProgressViewModel();
        }
        #endregion Constructor

        #region MouseLeftButtonDown
        /// <summary>
        /// Mouse button Down
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove requires the left button to be down, which holds inside this handler.
            this.DragMove();
        }
        #endregion MouseLeftButtonDown
    }
}
