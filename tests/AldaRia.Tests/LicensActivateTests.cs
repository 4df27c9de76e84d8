/*
 * Runs the LicensActivate command-line tool under mono and checks what it prints for each option.
 * Each test instance gets its own temp folder as XDG_CONFIG_HOME, so local licence storage is
 * never shared between tests. The assembly attribute turns off parallel runs for every test in
 * this assembly, not only this class.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AldaRia.Tests
{
    public class LicensActivateTests
    {
        private readonly string appData = Path.Combine(Path.GetTempPath(), "licensactivate-" + Guid.NewGuid());

        /// <summary>
        /// Every case, usage and refusals included, must exit with code 0, so the tool's answer is
        /// read only from standard output.
        /// </summary>
        private string run(params string[] args)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicensActivate.exe");
            // The exe path is quoted for spaces, but the arguments are joined unquoted, so none of
            // them may contain a space.
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = appData;
            using (var p = Process.Start(psi))
            {
                // Output is read to the end before WaitForExit, so a full pipe cannot stall the
                // child process.
                var output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                return output;
            }
        }

        [Theory]
        [InlineData()]
        [InlineData("-x")]
        [InlineData("-a")]
        [InlineData("-t")]
        public void MissingOrUnknownOptionPrintsUsage(params string[] args)
        {
            var output = run(args);
            Assert.StartsWith("Usage: LicensActivate [-d]", output);
            Assert.Contains("-k: Activate a license file", output);
        }

        [Fact]
        public void ActivateIsRefused()
        {
            Assert.Contains("refused the licence key 'ABCD-1234'", run("-a", "ABCD-1234"));
        }

        [Fact]
        public void TrialIsRefused()
        {
            Assert.Contains("refused a trial licence for 'ola@example.no'", run("-t", "ola@example.no"));
        }

        [Fact]
        public void DeactivateSaysNoLicenceThenClearsLocalFolder()
        {
            // A folder with a file in it makes the clearing observable afterwards.
            var folder = Path.Combine(appData, "NDLicense");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "licence.dat"), "x");
            var lines = run("-d").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("There is no activated licence to deactivate.", lines[0]);
            Assert.StartsWith("Local licence storage cleared", lines[1]);
            Assert.False(Directory.Exists(folder));
        }

        [Theory]
        [InlineData("-f")]
        [InlineData("-k")]
        public void FileOptionsAreNotImplemented(string option)
        {
            Assert.Equal("Notimplemented yet!!", run(option).Trim());
        }
    }
}
