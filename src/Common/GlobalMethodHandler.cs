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
    /// Methods and state shared by the program
    /// </summary>
    public static class GlobalMethodHandler
    {
        /// <summary>
        /// Set when the user cancels the download
        /// </summary>
        public static bool CancelClicked;

        /// <summary>
        /// Set when the download stalls for too long
        /// </summary>
        public static bool timerElapsed;

        /// <summary>
        /// Single instance mutex
        /// </summary>
        public static Mutex PSDrDownloaderMutex;

        /// <summary>
        /// First argument given, no space or quote in either
        /// </summary>
        public static bool IsCommandlineArgumentsValid(string firstArgument, string secondArgument)
        {
            return !string.IsNullOrEmpty(firstArgument) && (firstArgument + secondArgument).IndexOfAny(new[] { ' ', '"' }) < 0;
        }

        /// <summary>
        /// Arguments for the utility, empty when there are none
        /// </summary>
        public static string GetCommandLineParameter()
        {
            return App.karnak_Args ?? "";
        }

        /// <summary>
        /// The 32-bit Program Files folder
        /// </summary>
        public static string ProgramFilesx86()
        {
            return Environment.GetFolderPath(Environment.Is64BitOperatingSystem ? Environment.SpecialFolder.ProgramFilesX86 : Environment.SpecialFolder.ProgramFiles);
        }

        /// <summary>
        /// Whether Windows is 7 (6.1) or later
        /// </summary>
        public static bool IsOSVersionWin7Later()
        {
            return Environment.OSVersion.Version >= new Version(6, 1);
        }

        /// <summary>
        /// Whether a network connection is up
        /// </summary>
        public static bool IsInternetConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Starts the utility; a failure is logged
        /// </summary>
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
                }
                PSDrDownloaderMutex.Close();
                PSDrDownloaderMutex = null;
            }
        }

        /// <summary>
        /// Appends a line to PSDrDownloader.log in the temp folder
        /// </summary>
        public static void WriteLog(string message)
        {
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "PSDrDownloader.log"), DateTime.Now + " " + message + Environment.NewLine);
        }

        /// <summary>
        /// Text for the key in the user's language
        /// </summary>
        public static string GetStringFromID(string id)
        {
            if (!Application.Current.Properties.Contains("LanguageDictionary"))
            {
                new LocalizeedDictionary().LoadResources();
            }
            return ((Dictionary<string, string>)Application.Current.Properties["LanguageDictionary"])[id];
        }

        /// <summary>
        /// LCID of the language's first sublanguage; Chinese: 2052 for China and Singapore, else 1028
        /// </summary>
        public static int GetAdditionalSupportedLanguage(int lcid)
        {
            if ((lcid & 0x3FF) == 0x04)
            {
                return (lcid == 2052 || lcid == 4100) ? 2052 : 1028;
            }
            return 0x400 | (lcid & 0x3FF);
        }
    }
}
