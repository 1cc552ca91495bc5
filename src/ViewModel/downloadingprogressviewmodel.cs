/*
 * Downloads the diagnostic tool's executable into the temporary folder and reports progress to the
 * progress window. The constructor picks a download address by Windows version, starts an
 * asynchronous WebClient download and arms a 20-second watchdog timer; each progress event updates
 * Progress and Caption and restarts that timer. The download ends in one of three ways: Completed
 * handles the result, the watchdog cancels the transfer and shows a failure message, or Cancel
 * stops it on request. The shared flags GlobalMethodHandler.timerElapsed and CancelClicked tell
 * Completed and the application's exit handler which of these happened.
 */
using EvviFen.Common;
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Input;
namespace EvviFen.ViewModel
{
    class DownloadingProgressViewModel : INotifyPropertyChanged
    {
        #region Public_Properties

        #region Public_Events

        #region PropertyChangedEventHandler
        /// <summary>
        /// Property changed event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion PropertyChangedEventHandler

        #endregion Public_Events

        #region Public_Command_Properties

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
        #region NotifyPropertyChanged
        /// <summary>
        /// Property changed notification
        /// </summary>
        /// <param name="info"></param>
        protected void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion NotifyPropertyChanged

        /// <summary>
        /// Progress value
        /// </summary>
        public int Progress
        {
            // Holds the WebClient's percentage (0 to 100) and notifies bindings on each set.
            get { return _progress; }
            set
            {
                _progress = value;
                this.NotifyPropertyChanged("Progress");
            }
        }
        /// <summary>
        /// Download progrssbar value
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                this.NotifyPropertyChanged("Caption");
            }
        }

        /// <summary>
        /// Report progress value
        /// </summary>
        /// <param name="value"></param>
        private void ReportProgress(int value)
        {
            Progress = value;
        }

        #endregion Public_Properties

        #region Private_Properties
        private int _progress;
        private string downloadedFilePath;

        private WebClient wc = new WebClient();
        /// <summary>
        /// Starts as the plain downloading text; the progress handler later prefixes it with a
        /// percentage.
        /// </summary>
        private string _caption = GlobalMethodHandler.GetStringFromID("HPDU_APPLN_DOWNLAODING");
        /// <summary>
        /// Watchdog timer; StartTimer gives it a 20000 ms interval and the progress handler
        /// restarts it, so it fires only after 20 seconds without progress.
        /// </summary>
        private System.Timers.Timer aTimer = new System.Timers.Timer();

        #endregion Private_Properties

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public DownloadingProgressViewModel()
        {
            // The shared timeout flag is reset so that neither Completed nor the exit handler
            // treats this fresh download as timed out.
            GlobalMethodHandler.timerElapsed = false;
            string strUpdateURI = string.Empty;

            #region Command_Binding
            CancelCommand = new RelayCommand(param => Cancel());
            #endregion Command_Binding

            #region Download_IXTALIOUpdate_From_URL
            if (GlobalMethodHandler.IsOSVersionWin7Later())
            {
                strUpdateURI = Constants.IXTALIO_UPDATE_EXE_WIN7_LATER;
            }
            else
            {
                strUpdateURI = Constants.IXTALIO_UPDATE_EXE_XPV;
            }
            // The file goes straight into the temporary folder under a fixed name, the same path
            // App_Exit rebuilds when it deletes the file after a cancel or timeout.
            downloadedFilePath = Path.GetFullPath(Path.GetTempPath()) + "\\" + Constants.IXTALIO_EXE;
            try
            {
                GlobalMethodHandler.WriteLog("Starts downloading" + downloadedFilePath);
                wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                // DownloadFileAsync returns at once; the transfer runs in the background and
                // reports back through the progress and completion events.
                wc.DownloadFileAsync(new Uri(strUpdateURI), downloadedFilePath);
                wc.DownloadFileCompleted += Completed;
                StartTimer();
            }
            catch (WebException)
            {
                // A WebException while starting the download removes any partial file, shows the
                // failure message and ends the application.
                GlobalMethodHandler.WriteLog("Downloading - WebException occured");
                wc.Dispose();
                if (File.Exists(downloadedFilePath))
                {
                    File.Delete(downloadedFilePath);
                }
                MessageBox.Show(GlobalMethodHandler.GetStringFromID("HPDU_DOWNLOAD_FAILED"), GlobalMethodHandler.GetStringFromID("HPDU_APPLN_CAPTION"));
                GlobalMethodHandler.DeleteMutex();
                Application.Current.Shutdown();
            }
            catch (Exception)
            {
                // Any other exception takes the same cleanup and shutdown path but shows no
                // message.
                GlobalMethodHandler.WriteLog("Downloading - Exception occured");
                wc.Dispose();
                if (File.Exists(downloadedFilePath))
                {
                    File.Delete(downloadedFilePath);
                }
                GlobalMethodHandler.DeleteMutex();
                Application.Current.Shutdown();
            }
            #endregion Download_IXTALIOUpdate_From_URL
        }



        private void StartTimer()
        {
            // The handler variable is declared before it is assigned so the lambda can refer to
            // itself and unsubscribe, which makes the timeout act only once.
            ElapsedEventHandler handler = null;
            handler = new ElapsedEventHandler((object sender, ElapsedEventArgs args) =>
            {
               
                aTimer.Elapsed -= handler;
                GlobalMethodHandler.WriteLog("WebRequest timeout");
                // The flag tells Completed, raised after CancelAsync, not to shut down on its own,
                // and tells App_Exit to delete the partial file.
                if (!GlobalMethodHandler.timerElapsed)
                {
                    GlobalMethodHandler.timerElapsed = true;
                }
                wc.CancelAsync();
                // Elapsed is raised on a thread-pool thread, so the message box is shown from
                // there, and after the user presses OK the shutdown is marshalled to the UI thread
                // through the dispatcher.
                if (MessageBoxResult.OK == MessageBox.Show(GlobalMethodHandler.GetStringFromID("HPDU_DOWNLOAD_FAILED"), GlobalMethodHandler.GetStringFromID("HPDU_APPLN_CAPTION")))
                {
                    try
                    {
                        Application.Current.Dispatcher.Invoke(new CloseApplicationDelegate(CloseApplication), System.Windows.Threading.DispatcherPriority.Background);


                    }
                    catch (Exception)
                    {
                    }
                }
            });
            aTimer.Elapsed += handler;
            aTimer.Interval = 20000;
            aTimer.Enabled = true;
        }

        private delegate void CloseApplicationDelegate();

        /// <summary>
        /// Runs on the UI thread through the dispatcher; it does the DeleteMutex and shutdown step
        /// that Completed skips once the timer has fired.
        /// </summary>
        private void CloseApplication()
        {
            GlobalMethodHandler.WriteLog("CloseApplication");
            GlobalMethodHandler.DeleteMutex();
            Application.Current.Shutdown();
        }

        #endregion Constructor

        #region Private_Methods
        /// <summary>
        /// To cancel download action
        /// </summary>
        private void Cancel()
        {
            GlobalMethodHandler.WriteLog("Downloading - user clicks Cancel");
            // CancelAsync only requests cancellation; CancelClicked is set so App_Exit deletes the
            // partial temporary file, and the application shuts down right away.
            wc.CancelAsync();
            GlobalMethodHandler.CancelClicked = true;
            GlobalMethodHandler.DeleteMutex();
            Application.Current.Shutdown();
        }
        /// <summary>
        /// To hanlde download completion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            GlobalMethodHandler.WriteLog("Downloading - event handler Completed");
            // The watchdog is stopped first so it cannot fire while the outcome is being handled.
            aTimer.Stop();
            if (e.Cancelled)
            {
                GlobalMethodHandler.WriteLog("Download Canceled");
                wc.Dispose();
                if (File.Exists(downloadedFilePath))
                {
                    File.Delete(downloadedFilePath);
                }
            }
            // On an error the file is deleted, and the failure message appears only when the
            // download was not cancelled, so a cancel shows no message and a timeout shows only
            // its own.
            if (e.Error != null)
            {
                GlobalMethodHandler.WriteLog("Error received on Complete event handler");
                wc.Dispose();
                if (File.Exists(downloadedFilePath))
                {
                    File.Delete(downloadedFilePath);
                }
                if (!e.Cancelled)
                {
                    MessageBox.Show(GlobalMethodHandler.GetStringFromID("HPDU_DOWNLOAD_FAILED"), GlobalMethodHandler.GetStringFromID("HPDU_APPLN_CAPTION"));
                }

            }
            else
            {
                GlobalMethodHandler.WriteLog("Download Completed");

                string arguments = GlobalMethodHandler.GetCommandLineParameter();
                // The last three characters of the path must be exactly "exe", compared
                // case-sensitively; for example, a path ending in "tool.exe" passes, and only then
                // is the file started with the command-line parameters.
                if (downloadedFilePath.Substring(downloadedFilePath.Length - 3).Equals("exe"))
                {
                    GlobalMethodHandler.ExecutePSDR(downloadedFilePath, arguments);
                }
            }
            // When the watchdog has fired, shutdown is left to CloseApplication after the user
            // dismisses the message; otherwise the application ends here.
            if (!GlobalMethodHandler.timerElapsed)
            {
                GlobalMethodHandler.DeleteMutex();
                Application.Current.Shutdown();
            }
        }
        /// <summary>
        /// To handle download progress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            Progress = e.ProgressPercentage;

            // Stopping and starting the timer resets its 20-second countdown, so only a stall
            // between progress events counts as a timeout.
            aTimer.Stop();
            aTimer.Start();
            // For example, at 42 percent the caption reads "42% " followed by the localized
            // downloading text.
            Caption = Progress + "% " + GlobalMethodHandler.GetStringFromID("HPDU_APPLN_DOWNLAODING");
        }
        #endregion Private_Methods
    }
}
