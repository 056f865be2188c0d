using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using JalsaTec;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tray program's forms and tools, created as Program.cs creates them. The settings come from
    /// a domain share's JalsaTec.exe.config, merged by QuickBarTools.UpgradeConfig as at the start;
    /// the share \\DOMAIN\NETLOGON is the folder /DOMAIN/NETLOGON under MONO_IOMAP=all.
    /// </summary>
    public class TrayProgramTests : StandInTest
    {
        private static readonly string HostFolder = "/" + Environment.UserDomainName;
        private static readonly string Share = HostFolder + "/NETLOGON";
        private static readonly string ShareConfig = Share + "/JalsaTec.exe.config";
        private static readonly string Psr = Environment.SystemDirectory + @"\psr.exe";
        /// <summary>
        /// A copy of the local config stays in place, so the merge edits that copy and Dispose puts
        /// the untouched original back.
        /// </summary>
        private readonly KeptFile _share = new KeptFile(ShareConfig);
        private readonly KeptFile _localConfig = new KeptFile(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

        public TrayProgramTests()
        {
            // Url is already set here because the base constructor has run; the submit test checks
            // the identifier Tordelor.
            MergeShareSettings("VelriRenUrl", Url, "VelriRenUsername", Username, "VelriRenPassword", Password, "CompanyIdentifier", "Tordelor");
        }

        public override void Dispose()
        {
            base.Dispose();
            _share.Dispose();
            _localConfig.Dispose();
        }

        /// <summary>
        /// Moves a file that the machine already has aside while a test runs, leaving a copy in its
        /// place, and puts the original back after; a file that was not there is removed.
        /// </summary>
        private sealed class KeptFile : IDisposable
        {
            private readonly string _path;

            public KeptFile(string path)
            {
                _path = path;
                // With no file there, nothing is kept, so Dispose only deletes what the test made.
                if (!File.Exists(path)) return;
                // The move keeps the original out of reach while the test changes the copy put in
                // its place.
                File.Move(path, path + ".kept");
                File.Copy(path + ".kept", path);
            }

            public void Dispose()
            {
                // File.Delete does not throw when the file is absent, so this also covers a test
                // that removed it.
                File.Delete(_path);
                if (File.Exists(_path + ".kept")) File.Move(_path + ".kept", _path);
            }
        }

        /// <summary>
        /// Writes the share's file, merges it, and removes the file and any folder made for it.
        /// </summary>
        private static void MergeShareSettings(params string[] keysAndValues)
        {
            // This records the highest folder that is missing. If HostFolder is missing, the whole
            // tree goes afterwards; if only Share is missing, only Share goes; if both exist, it
            // is null and no folder is removed.
            var madeFolder = !Directory.Exists(HostFolder) ? HostFolder : !Directory.Exists(Share) ? Share : null;
            Directory.CreateDirectory(Share);
            // Arguments are read as pairs: ("A","1","B","2") gives two add elements. A trailing
            // odd key is dropped because Length / 2 truncates.
            var adds = string.Concat(Enumerable.Range(0, keysAndValues.Length / 2)
                .Select(i => "<add key=\"" + keysAndValues[2 * i] + "\" value=\"" + keysAndValues[2 * i + 1] + "\" />"));
            File.WriteAllText(ShareConfig, "<configuration><appSettings>" + adds + "</appSettings></configuration>");
            // The finally block removes the share file even when the assertion fails, so later
            // merges see no stale settings.
            try { Assert.True(QuickBarTools.UpgradeConfig()); }
            finally
            {
                File.Delete(ShareConfig);
                if (madeFolder != null) Directory.Delete(madeFolder, true);
            }
        }

        private static OpenTicket SubmitTicket(string summary, string description)
        {
            var form = new OpenTicket();
            // PerformClick raises Click only when the button can be selected, which needs the form
            // to be shown.
            form.Show();
            form.summaryTextBox.Text = summary;
            form.descriptionTextBox.Text = description;
            form.submitButton.PerformClick();
            return form;
        }

        [Fact]
        public void ProgramStartsFromAnotherWorkingFolder()
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JalsaTec.exe") + "\"")
                { WorkingDirectory = Path.GetTempPath(), UseShellExecute = false, RedirectStandardError = true };
            using (var program = Process.Start(start))
            {
                // The tray program is expected to keep running. Exiting within five seconds fails
                // the test with its error output, and Kill stops a still-running process.
                var ended = program.WaitForExit(5000);
                if (!ended) program.Kill();
                Assert.False(ended, program.StandardError.ReadToEnd());
            }
        }

        [Fact]
        public void UpgradeConfigAddsAndOverwritesKeysFromTheShare()
        {
            // The constructor already deleted the share file, so with no share present
            // UpgradeConfig reports false.
            Assert.False(QuickBarTools.UpgradeConfig());
            MergeShareSettings("ShareKey", "old", "ShareOnly", "added");
            // The second merge overwrites ShareKey but does not remove ShareOnly from the first.
            MergeShareSettings("ShareKey", "new");
            // The config is read back from disk, so the test checks what the merge saved.
            var saved = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            Assert.Equal("new", saved["ShareKey"].Value);
            Assert.Equal("added", saved["ShareOnly"].Value);
        }

        [Fact]
        public void SubmitOpensTheTicketWithTheComputerDetailsAndTheInventoryNote()
        {
            // The inventory file is named after the machine and must contain what later shows up
            // as the ticket's note.
            var inventory = Path.Combine(Directory.GetCurrentDirectory(), Environment.MachineName + "-inventory.xml");
            File.WriteAllText(inventory, "<REQUEST><DEVICEID>x</DEVICEID></REQUEST>");
            try
            {
                var form = SubmitTicket("Printer is offline", "It says paper jam.");
                var ticket = Ok(Client.InvokeAPIAsync("/service/tickets/1", "GET", null, null).Result);
                Assert.Equal("Ticket 1 was opened.", form.statusLabel.Text);
                Assert.Equal("Printer is offline", (string)ticket["summary"]);
                Assert.Equal("Tordelor", (string)ticket["company"]["identifier"]);
                // StartsWith is used because more computer details follow the username.
                Assert.StartsWith("It says paper jam." + Environment.NewLine + "Username: " + Environment.UserName, (string)ticket["initialDescription"]);
                var note = Ok(Client.InvokeAPIAsync("/service/tickets/1/notes", "GET", null, null).Result).Single();
                Assert.Equal("<REQUEST><DEVICEID>x</DEVICEID></REQUEST>", (string)note["text"]);
            }
            finally { File.Delete(inventory); }
        }

        [Fact]
        public void AnEmptySummaryShowsTheMessageAndSendsNothing()
        {
            var form = SubmitTicket("", "No summary.");
            Assert.Equal("Missing required field(s) for ticket: Summary", form.statusLabel.Text);
            // A count of zero shows that the empty summary stopped the form from posting.
            Assert.Equal(0, (int)Ok(Client.InvokeAPIAsync("/service/tickets/count", "GET", null, null).Result)["count"]);
        }

        [Fact]
        public void ComputerInfoShowsWhatQuickBarToolsReads()
        {
            var tools = new QuickBarTools();
            var lines = new ComputerInfo().detailsTextBox.Lines;
            Assert.Contains("Computer Name: " + tools.getName(), lines);
            Assert.Contains("IP: " + tools.getIP(), lines);
            Assert.Contains("Gateway: " + tools.getGateway(), lines);
        }

        [Fact]
        public void ScreenShotShowsTheCaptureItIsGiven()
        {
            using (var capture = new Bitmap(4, 3))
                Assert.Same(capture, new ScreenShot(capture).pictureBox.Image);
        }

        [Fact]
        public void ProblemRecorderIsNotStartedWithoutPsr()
        {
            // KeptFile puts psr.exe back after the deletion; where none existed, nothing is
            // restored.
            using (new KeptFile(Psr))
            {
                File.Delete(Psr);
                Assert.False(new QuickBarTools().runProblemStepRecorder());
            }
        }
    }
}
