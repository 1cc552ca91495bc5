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
        /// Constructor; its view model starts the download
        /// </summary>
        public DownloadingProgressView()
        {
            InitializeComponent();
            DataContext = new DownloadingProgressViewModel();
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
            this.DragMove();
        }
        #endregion MouseLeftButtonDown

        #endregion Events
    }
}
