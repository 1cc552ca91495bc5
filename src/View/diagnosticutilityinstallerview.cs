/*
 * Code-behind for the installer prompt window. It attaches a new
 * DiagnosticUtilityInstallerViewModel as its data context and builds the instruction text with one
 * phrase in bold. It lets the user drag the window, and on Next it opens either the download
 * progress window or the no-connection window, depending on a connectivity check.
 */
using EvviFen.Common;
using EvviFen.ViewModel;
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;

namespace EvviFen.View
{
    /// <summary>
    /// Interaction logic for DiagnosticUtilityInstallerView.xaml
    /// </summary>
    public partial class DiagnosticUtilityInstallerView : Window
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public DiagnosticUtilityInstallerView()
        {
            InitializeComponent();
            DataContext = new DiagnosticUtilityInstallerViewModel();

            string clickNext = GlobalMethodHandler.GetStringFromID("HPDU_APPLN_TO_INSTALL_CLICK_NEXT");
            // The sentence is split on the localized phrase that should appear bold. For example,
            // "Press X to go on" split on "X" gives "Press " and " to go on", and the phrase is
            // then placed between the two halves as a bold Run.
            string[] arrClickNext = clickNext.Split(new string[] { GlobalMethodHandler.GetStringFromID("HPDU_DOWNLOAD_CLICK_NEXT")}, StringSplitOptions.None);

            ClickNextString.Inlines.Add(arrClickNext[0]);
            ClickNextString.Inlines.Add(new Run(GlobalMethodHandler.GetStringFromID("HPDU_DOWNLOAD_CLICK_NEXT")){FontWeight = FontWeights.Bold});
            ClickNextString.Inlines.Add(arrClickNext[1]);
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
            // DragMove lets the user move the window by pressing and dragging on it.
            this.DragMove();
        }
        #endregion MouseLeftButtonDown

        #region Next_Button_Click
        /// <summary>
        /// Next_Button_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Next_Click(object sender, RoutedEventArgs e)
        {
            // The window is hidden first and closed only after the next window has been shown.
            // Under WPF's default shutdown mode, closing the last open window ends the
            // application.
            this.Hide();

            if (GlobalMethodHandler.IsInternetConnected())
            {
                DownloadingProgressView downloadingProgressView = new DownloadingProgressView();
                downloadingProgressView.Show();
            }
            else
            {
                NoInternetConnectionView noInternetConnectionView = new NoInternetConnectionView();
                noInternetConnectionView.Show();
            }

            this.Close();
        }
        #endregion Next_Button_Click

        #endregion Events
    }
}
