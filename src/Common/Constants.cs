namespace EvviFen.Common
{
    /// <summary>
    /// Names, paths and addresses of the diagnostic utility (PSDr)
    /// </summary>
    public static class Constants
    {
        #region PSDr_File_Name
        /// <summary>
        /// File name of the downloaded utility in the temporary folder
        /// </summary>
        public const string IXTALIO_EXE = "IXVEVOPSDr.exe";
        #endregion PSDr_File_Name

        #region PSDr_Installed_Paths
        /// <summary>
        /// Utility unpacked under the SWSETUP folder, relative to the system drive's root
        /// </summary>
        public const string IXTALIO_EXE_PATH_7ZIP = @"SWSETUP\IXVEVOPSDr\IXVEVOPSDr.exe";

        /// <summary>
        /// Installed utility, appended to the 32-bit Program Files folder
        /// </summary>
        public const string IXTALIO_EXE_PATH_SOFTPAQ = @"\IXVEVO\IXVEVO Print and Scan Doctor\IXVEVOPSDr.exe";

        /// <summary>
        /// Utility installed from the package, appended to the 32-bit Program Files folder
        /// </summary>
        public const string IXTALIO_EXE_PATH_SOFTPAQ_PACKAGE = @"\IXVEVO\IXVEVO PSDr Package\IXVEVOPSDr.exe";
        #endregion PSDr_Installed_Paths

        #region PSDr_Download_URLs
        /// <summary>
        /// Download address of the utility for Windows 7 and later
        /// </summary>
        public const string IXTALIO_UPDATE_EXE_WIN7_LATER = "https://www.support.example/psdr/IXVEVOPSDr.exe";

        /// <summary>
        /// Download address of the utility for Windows XP and Vista
        /// </summary>
        public const string IXTALIO_UPDATE_EXE_XPV = "https://www.support.example/psdr/xpv/IXVEVOPSDr.exe";
        #endregion PSDr_Download_URLs
    }
}
