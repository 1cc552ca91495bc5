namespace EvviFen.Common
{
    /// <summary>
    /// File name, install paths and download addresses of the utility (PSDr)
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Downloaded file
        /// </summary>
        public const string IXTALIO_EXE = "IXVEVOPSDr.exe";

        /// <summary>
        /// Under the system drive
        /// </summary>
        public const string IXTALIO_EXE_PATH_7ZIP = @"SWSETUP\IXVEVOPSDr\IXVEVOPSDr.exe";

        /// <summary>
        /// Under ProgramFilesx86()
        /// </summary>
        public const string IXTALIO_EXE_PATH_SOFTPAQ = @"\IXVEVO\IXVEVO PSDr\IXVEVOPSDr.exe";

        /// <summary>
        /// Under ProgramFilesx86()
        /// </summary>
        public const string IXTALIO_EXE_PATH_SOFTPAQ_PACKAGE = @"\IXVEVO\PSDr Package\IXVEVOPSDr.exe";

        /// <summary>
        /// Windows 7 and later
        /// </summary>
        public const string IXTALIO_UPDATE_EXE_WIN7_LATER = "https://www.support.example/psdr/IXVEVOPSDr.exe";

        /// <summary>
        /// Windows XP and Vista
        /// </summary>
        public const string IXTALIO_UPDATE_EXE_XPV = "https://www.support.example/psdr/xp/IXVEVOPSDr.exe";
    }
}
