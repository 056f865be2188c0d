using System;
using System.Configuration;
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
        private static readonly string Share = "/" + Environment.UserDomainName + "/NETLOGON";

        public TrayProgramTests()
        {
            MergeShareSettings("VelriRenUrl", Url, "VelriRenUsername", Username, "VelriRenPassword", Password, "CompanyIdentifier", "Tordelor");
        }

        private static void MergeShareSettings(params string[] keysAndValues)
        {
            Directory.CreateDirectory(Share);
            var adds = string.Concat(Enumerable.Range(0, keysAndValues.Length / 2)
                .Select(i => "<add key=\"" + keysAndValues[2 * i] + "\" value=\"" + keysAndValues[2 * i + 1] + "\" />"));
            File.WriteAllText(Share + "/JalsaTec.exe.config", "<configuration><appSettings>" + adds + "</appSettings></configuration>");
            try { Assert.True(QuickBarTools.UpgradeConfig()); }
            finally { Directory.Delete("/" + Environment.UserDomainName, true); }
        }

        private static OpenTicket SubmitTicket(string summary, string description)
        {
            var form = new OpenTicket();
            form.Show();
            form.summaryTextBox.Text = summary;
            form.descriptionTextBox.Text = description;
            form.submitButton.PerformClick();
            return form;
        }

        [Fact]
        public void UpgradeConfigAddsAndOverwritesKeysFromTheShare()
        {
            Assert.False(QuickBarTools.UpgradeConfig());
            MergeShareSettings("ShareKey", "old", "ShareOnly", "added");
            MergeShareSettings("ShareKey", "new");
            var saved = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            Assert.Equal("new", saved["ShareKey"].Value);
            Assert.Equal("added", saved["ShareOnly"].Value);
        }

        [Fact]
        public void SubmitOpensTheTicketWithTheComputerDetailsAndTheInventoryNote()
        {
            var inventory = Path.Combine(Directory.GetCurrentDirectory(), Environment.MachineName + "-inventory.xml");
            File.WriteAllText(inventory, "<REQUEST><DEVICEID>x</DEVICEID></REQUEST>");
            try
            {
                var form = SubmitTicket("Printer is offline", "It says paper jam.");
                var ticket = Ok(Client.InvokeAPIAsync("/service/tickets/1", "GET", null, null).Result);
                Assert.Equal("Ticket 1 was opened.", form.statusLabel.Text);
                Assert.Equal("Printer is offline", (string)ticket["summary"]);
                Assert.Equal("Tordelor", (string)ticket["company"]["identifier"]);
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
            Assert.False(File.Exists(Environment.SystemDirectory + @"\psr.exe"));
            Assert.False(new QuickBarTools().runProblemStepRecorder());
        }
    }
}
