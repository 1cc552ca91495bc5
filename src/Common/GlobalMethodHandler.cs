using EvviFen.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows;

namespace EvviFen.Common
{
    /// <summary>
    /// Methods and state shared by the application, its screens and view models
    /// </summary>
    public static class GlobalMethodHandler
    {
        #region Private_Properties
        /// <summary>
        /// Name of the log file in the temporary folder
        /// </summary>
        private const string LOG_FILE_NAME = "PSDrDownloader.log";

        /// <summary>
        /// Keeps log writes from the timer and the UI thread apart
        /// </summary>
        private static readonly object logLock = new object();

        /// <summary>
        /// LCIDs of the language sets in LocalizeedDictionary.GetStrings
        /// </summary>
        private static readonly int[] SUPPORTED_LANGUAGES = { 1025, 1028, 1029, 1030, 1031, 1032, 1033, 1034, 1035, 1036, 1037, 1038, 1040, 1041, 1042, 1043, 1044, 1045, 1046, 1049, 1053, 1054, 1055, 1057, 2052 };
        #endregion Private_Properties

        #region Public_Fields
        /// <summary>
        /// Set when the user cancels the download
        /// </summary>
        public static bool CancelClicked;

        /// <summary>
        /// Set when the download stalls for too long
        /// </summary>
        public static bool timerElapsed;

        /// <summary>
        /// Single instance mutex of the application
        /// </summary>
        public static Mutex PSDrDownloaderMutex;
        #endregion Public_Fields

        #region Command_Line
        /// <summary>
        /// Whether the launch arguments can be handed on to the utility as one command line
        /// </summary>
        /// <param name="firstArgument"></param>
        /// <param name="secondArgument">May be empty</param>
        /// <returns>true when the first is not empty and neither holds a space or a double quote</returns>
        public static bool IsCommandlineArgumentsValid(string firstArgument, string secondArgument)
        {
            if (string.IsNullOrEmpty(firstArgument))
            {
                return false;
            }
            string joined = firstArgument + secondArgument;
            return joined.IndexOf(' ') < 0 && joined.IndexOf('"') < 0;
        }

        /// <summary>
        /// Arguments to hand on to the utility
        /// </summary>
        /// <returns>The launch arguments, empty when there are none</returns>
        public static string GetCommandLineParameter()
        {
            return App.karnak_Args ?? string.Empty;
        }
        #endregion Command_Line

        #region System
        /// <summary>
        /// The 32-bit Program Files folder (Program Files on a 32-bit Windows)
        /// </summary>
        /// <returns>Folder path</returns>
        public static string ProgramFilesx86()
        {
            return Environment.GetFolderPath(Environment.Is64BitOperatingSystem ? Environment.SpecialFolder.ProgramFilesX86 : Environment.SpecialFolder.ProgramFiles);
        }

        /// <summary>
        /// Whether Windows is 7 (6.1) or later
        /// </summary>
        /// <returns></returns>
        public static bool IsOSVersionWin7Later()
        {
            return Environment.OSVersion.Version >= new Version(6, 1);
        }

        /// <summary>
        /// Whether a network connection is up
        /// </summary>
        /// <returns></returns>
        public static bool IsInternetConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Starts the utility
        /// </summary>
        /// <param name="filePath">Utility to start</param>
        /// <param name="arguments">Its command line</param>
        public static void ExecutePSDR(string filePath, string arguments)
        {
            try
            {
                WriteLog("Launching " + filePath + " " + arguments);
                Process.Start(filePath, arguments);
            }
            catch (Exception ex)
            {
                WriteLog("Launching failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Releases and closes the single instance mutex
        /// </summary>
        public static void DeleteMutex()
        {
            if (PSDrDownloaderMutex != null)
            {
                try
                {
                    PSDrDownloaderMutex.ReleaseMutex();
                }
                catch (ApplicationException)
                {
                    // Not owned: another instance holds it.
                }
                PSDrDownloaderMutex.Close();
                PSDrDownloaderMutex = null;
            }
        }

        /// <summary>
        /// Appends a time-stamped line to the log file in the temporary folder
        /// </summary>
        /// <param name="message"></param>
        public static void WriteLog(string message)
        {
            lock (logLock)
            {
                File.AppendAllText(Path.Combine(Path.GetTempPath(), LOG_FILE_NAME), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
            }
        }
        #endregion System

        #region Language
        /// <summary>
        /// Text for the key in the user's language
        /// </summary>
        /// <param name="id">Key of the text</param>
        /// <returns>Text</returns>
        public static string GetStringFromID(string id)
        {
            if (!Application.Current.Properties.Contains("LanguageDictionary"))
            {
                new LocalizeedDictionary().LoadResources();
            }
            return ((Dictionary<string, string>)Application.Current.Properties["LanguageDictionary"])[id];
        }

        /// <summary>
        /// Maps a regional variant to the LCID of its language set: the set of a language is its
        /// first sublanguage, except that Simplified Chinese is 2052 (China) and 4100 (Singapore).
        /// </summary>
        /// <param name="lcid">LCID of the UI culture</param>
        /// <returns>LCID of the language set, or lcid unchanged when its language has no set</returns>
        public static int GetAdditionalSupportedLanguage(int lcid)
        {
            int primaryLanguage = lcid & 0x3FF;
            if (primaryLanguage == 0x04)
            {
                return (lcid == 2052 || lcid == 4100) ? 2052 : 1028;
            }
            int languageSet = 0x400 | primaryLanguage;
            return Array.IndexOf(SUPPORTED_LANGUAGES, languageSet) >= 0 ? languageSet : lcid;
        }
        #endregion Language
    }
}
