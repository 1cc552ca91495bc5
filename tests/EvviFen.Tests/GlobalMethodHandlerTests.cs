using EvviFen.Common;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace EvviFen.Tests
{
    /// <summary>
    /// Tests of the shared methods that run without WPF
    /// </summary>
    public class GlobalMethodHandlerTests
    {
        #region Launch_Arguments
        /// <summary>
        /// Up to two arguments that join into one command line are taken; others are refused
        /// </summary>
        [Fact]
        public void CommandlineArgumentsCheck()
        {
            Assert.True(GlobalMethodHandler.IsCommandlineArgumentsValid("-scan", "-silent"));
            Assert.True(GlobalMethodHandler.IsCommandlineArgumentsValid("-scan", string.Empty));
            Assert.False(GlobalMethodHandler.IsCommandlineArgumentsValid(string.Empty, "-silent"));
            Assert.False(GlobalMethodHandler.IsCommandlineArgumentsValid("-scan", "-a b"));
            Assert.False(GlobalMethodHandler.IsCommandlineArgumentsValid("-scan\"", string.Empty));
        }
        #endregion Launch_Arguments

        #region Language
        /// <summary>
        /// Regional variants come back as their language set; other LCIDs come back unchanged
        /// </summary>
        [Fact]
        public void RegionalVariantsMapToLanguageSets()
        {
            Assert.Equal(1034, GlobalMethodHandler.GetAdditionalSupportedLanguage(3082));
            Assert.Equal(1044, GlobalMethodHandler.GetAdditionalSupportedLanguage(2068));
            Assert.Equal(2052, GlobalMethodHandler.GetAdditionalSupportedLanguage(4100));
            Assert.Equal(1028, GlobalMethodHandler.GetAdditionalSupportedLanguage(3076));
            Assert.Equal(2052, GlobalMethodHandler.GetAdditionalSupportedLanguage(2052));
            Assert.Equal(2110, GlobalMethodHandler.GetAdditionalSupportedLanguage(2110));
        }
        #endregion Language

        #region Launch_Utility
        /// <summary>
        /// The utility is started with the arguments
        /// </summary>
        [Fact]
        public void ExecutePSDRStartsUtilityWithArguments()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string utility = Path.Combine(folder, "utility.sh");
            string output = Path.Combine(folder, "arguments.txt");
            File.WriteAllText(utility, "#!/bin/sh\necho \"$@\" > " + output + "\n");
            Process.Start("chmod", "+x " + utility).WaitForExit();

            GlobalMethodHandler.ExecutePSDR(utility, "-scan -silent");

            for (int i = 0; i < 100 && !File.Exists(output); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal("-scan -silent", File.ReadAllText(output).Trim());
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A utility that cannot start is logged, not thrown
        /// </summary>
        [Fact]
        public void ExecutePSDRLogsFailure()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".exe");

            GlobalMethodHandler.ExecutePSDR(missing, "-scan");

            string log = File.ReadAllText(Path.Combine(Path.GetTempPath(), "PSDrDownloader.log"));
            Assert.Contains("Launching failed", log.Substring(log.IndexOf("Launching " + missing)));
        }
        #endregion Launch_Utility
    }
}
