/*
 * Exercises the shared static helpers with xUnit: argument validation, language mapping, and
 * launching with logging.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;
using static EvviFen.Common.GlobalMethodHandler;

namespace EvviFen.Tests
{
    public class GlobalMethodHandlerTests
    {
        [Fact]
        public void CommandlineArgumentsCheck()
        {
            Assert.True(IsCommandlineArgumentsValid("-scan", "-silent"));
            Assert.False(IsCommandlineArgumentsValid("", "-silent"));
            Assert.False(IsCommandlineArgumentsValid("-scan", "-a b"));
        }

        [Fact]
        public void RegionalVariantsMapToLanguageSets()
        {
            // 3082 & 0x3FF is 0x0A, so the result is 0x400 | 0x0A = 1034.
            Assert.Equal(1034, GetAdditionalSupportedLanguage(3082));
            Assert.Equal(2052, GetAdditionalSupportedLanguage(4100));
            // 3076 has primary language 0x04 but is neither 2052 nor 4100, giving 1028.
            Assert.Equal(1028, GetAdditionalSupportedLanguage(3076));
        }

        [Fact]
        public void ExecutePSDRStartsUtilityWithArgumentsAndLogs()
        {
            string utility = Path.GetTempFileName(), output = utility + ".txt";
            // The utility is a shell script writing its arguments to output, so this test needs sh
            // and chmod.
            File.WriteAllText(utility, "#!/bin/sh\necho \"$@\" > " + output);
            Process.Start("chmod", "+x " + utility).WaitForExit();

            ExecutePSDR(utility, "-scan -silent");
            ExecutePSDR(utility + ".missing", "");

            // The script runs asynchronously, so this polls for up to five seconds.
            SpinWait.SpinUntil(() => File.Exists(output) && File.ReadAllText(output).Length > 0, 5000);
            Assert.Equal("-scan -silent", File.ReadAllText(output).Trim());
            string log = File.ReadAllText(Path.GetTempPath() + "PSDrDownloader.log");
            // Searching only after this run's launch line keeps older failure entries in the
            // shared log from matching.
            Assert.Contains("Launching failed", log.Substring(log.IndexOf("Launching " + utility + " -scan -silent")));
        }
    }
}
