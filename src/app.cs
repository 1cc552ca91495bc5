/*
 * Application startup. The App constructor first enforces a single running instance through a
 * named mutex, then records up to two valid command-line arguments in karnak_Args. It looks for
 * the diagnostic tool at three locations and, if one exists, launches it and shuts down. It then
 * sets the text flow direction from the UI culture, the localized caption and the language
 * dictionary. On exit, App_Exit deletes the temporary download if the user cancelled or the
 * download timed out.
 */
using EvviFen.Common;
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;

namespace EvviFen
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        #region Private_Properties

        #region Screen_Level_Constants_Declaration
        /// <summary>
        /// Hold mutex name
        /// </summary>
        private const string MUTEX_NAME = "UDU";

        #endregion Screen_Level_Constants_Declaration

        #endregion Private_Properties

        /// <summary>
        /// Karnak Arguments for launch
        /// </summary>
        public static string karnak_Args;

        /// <summary>
        /// Flow Direction
        /// </summary>
        public FlowDirection FlowDirection { get; set; }

        /// <summary>
        /// HP Caption
        /// </summary>
        public string ApplicationCaption { get; set; }

        /// <summary>
        /// Language Dictionary
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> LanguageDictionary { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public App()
        {
            // Application.Current already refers to this instance, because the base Application
            // constructor runs first; the return skips all further setup for the duplicate.
            if (IsMultipleInstaceRunning())
            {
                Application.Current.Shutdown();
                return;
            }

            #region Check_Whether_Diag_Tool_Installed_Under_C_SWSETUP_Folder
            
            // GetCommandLineArgs puts the program path at index 0, so the user's first two
            // arguments are at 1 and 2. For example, "prog.exe a b" yields karnak_Args "a b" when
            // IsCommandlineArgumentsValid accepts them, and an absent second argument is passed as
            // empty.
            string[] arguments = Environment.GetCommandLineArgs();
            if (arguments.Length > 1)
            {
                if (GlobalMethodHandler.IsCommandlineArgumentsValid(arguments[1], arguments.Length > 2 ? arguments[2] : string.Empty))
                {
                    karnak_Args = arguments[1];
                    if (arguments.Length > 2)
                    { karnak_Args = karnak_Args + " " + arguments[2]; }
                }
            }

            string filePath = string.Empty;
            // Lookup order: first the IXTALIO_EXE_PATH_7ZIP path under the system drive root (for
            // example "C:\" when Windows is on C:), then the installed path under the folder from
            // ProgramFilesx86, then the package path there. The first file that exists is used.
            string psdrExe7ZPackagePath = Path.GetPathRoot(Environment.SystemDirectory) + Constants.IXTALIO_EXE_PATH_7ZIP;
            Boolean psdrExeFound = false;
            string ixtaLio = GlobalMethodHandler.ProgramFilesx86();
            string psdrExeInstalledPath = ixtaLio + Constants.IXTALIO_EXE_PATH_SOFTPAQ; 
            
            if (File.Exists(psdrExe7ZPackagePath))
            {
                psdrExeFound = true;
                filePath = psdrExe7ZPackagePath;
            }
            else if (File.Exists(psdrExeInstalledPath))
            {
                psdrExeFound = true;
                filePath = psdrExeInstalledPath;
            }
            else
            {
                filePath = ixtaLio + Constants.IXTALIO_EXE_PATH_SOFTPAQ_PACKAGE;
                if (File.Exists(filePath))
                {
                    psdrExeFound = true;
                }
            }

            if (psdrExeFound)
            {
                LaunchPSDr(filePath);
            }
            #endregion Check_Whether_Diag_Tool_Installed_Under_C_SWSETUP_Folder

            #region Getting_Run_Time_Text_Direction_And_HP_Caption
            FlowDirection = CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
          
            ApplicationCaption = GlobalMethodHandler.GetStringFromID("HPDU_APPLN_CAPTION");
            #endregion Getting_Run_Time_Text_Direction_And_HP_Caption

            #region Get_Language_Dictionary_From_Application_Properties
            // Reads the entry stored under "LanguageDictionary" in Application.Properties; a
            // missing entry gives null, and an entry of another type throws InvalidCastException.
            LanguageDictionary = (System.Collections.Generic.Dictionary<string, string>)Application.Current.Properties["LanguageDictionary"];
            #endregion Get_Language_Dictionary_From_Application_Properties
        }

        /// <summary>
        /// Launch PSDR
        /// </summary>
        /// <param name="filePath"></param>
        private void LaunchPSDr(string filePath)
        {
            string arguments = GlobalMethodHandler.GetCommandLineParameter();
            // DeleteMutex runs before the tool is started, and the application shuts down right
            // after the launch request.
            GlobalMethodHandler.DeleteMutex();
            GlobalMethodHandler.ExecutePSDR(filePath, arguments);
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Application Startup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // StartupEventArgs.Args excludes the program path, so here the same two arguments sit
            // at indexes 0 and 1; the result overwrites what the constructor stored in
            // karnak_Args.
            if (e.Args.Length > 0 && GlobalMethodHandler.IsCommandlineArgumentsValid(e.Args[0], e.Args.Length > 1 ? e.Args[1] : string.Empty))
            {
                karnak_Args = e.Args[0];
                if (e.Args.Length > 1)
                { karnak_Args = karnak_Args + " " + e.Args[1]; }
            }
        }

        /// <summary>
        /// Application Exit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void App_Exit(object sender, ExitEventArgs e)
        {
            #region Deleting_PSDR_Executable_From_Temporary_Path

            GlobalMethodHandler.WriteLog("PSDrDownloader App_Exit");
            
            // The temporary file is deleted only after a cancel or timeout; after a normal
            // completion it is left in place.
            if (GlobalMethodHandler.CancelClicked || GlobalMethodHandler.timerElapsed)
            {
                string filePath = Path.GetFullPath(Path.GetTempPath()) + "\\" + Constants.IXTALIO_EXE;
                try
                {
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                }
                catch (Exception ex)
                {
                    // A failed delete is only logged, so the exit continues.
                    GlobalMethodHandler.WriteLog("PSDrDownloader App_Exit"+ex.Message);   
                }
            }
            #endregion Deleting_PSDR_Executable_From_Temporary_Path
        }

        /// <summary>
        /// To return whether multiple instance of application running
        /// </summary>
        /// <returns> Returns application running instance </returns>
        public static bool IsMultipleInstaceRunning()
        {
            // True when this process could not create the named mutex, meaning another instance
            // already holds it.
            return !IsInstaceCreated();
        }

        /// <summary>
        /// Is Instance already in use
        /// </summary>
        /// <returns> Returns whether instance is already in use </returns>
        private static bool IsInstaceCreated()
        {
            bool _isMutexCreated = false;
            Mutex _mutex = null;
            try
            {
                // Requests initial ownership. _isMutexCreated is true only if this call created
                // the mutex, and stays false when the mutex already existed or the constructor
                // threw, which makes the app treat itself as a duplicate.
                _mutex = new Mutex(true, App.MUTEX_NAME, out _isMutexCreated);
            }
            catch (Exception)
            {
                if (_mutex != null)
                {
                    try
                    {
                        _mutex.ReleaseMutex();
                    }
                    catch { }

                }
            }

            if (_mutex != null)
            {
                // The static field keeps the mutex referenced after this method returns.
                GlobalMethodHandler.PSDrDownloaderMutex = _mutex;
            }

            return _isMutexCreated;
        }
    }
}
