using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Api;
using WelvoTo.VelriRen.Client.Service.Model;

namespace JalsaTec {
    /// <summary>
    /// Opens a ticket with the VelriRen service set in the appSettings: the summary, the description
    /// followed by the computer's details, for the company of the settings. An inventory file of the
    /// OCS agent, where there is one, goes onto the ticket as a note.
    /// </summary>
    public class OpenTicket : Form {
        internal readonly TextBox summaryTextBox = new TextBox();
        internal readonly TextBox descriptionTextBox = new TextBox();
        internal readonly Button submitButton = new Button();
        internal readonly Label statusLabel = new Label();
        private readonly QuickBarTools qb_tools = new QuickBarTools();

        public OpenTicket() {
            // The inventory runs while the user writes, so its file can be on the ticket.
            qb_tools.runOCSAgentInventory();

            Text = "Open Ticket";
            Size = new Size(480, 400);
            var summaryLabel = new Label { Text = "Summary", Location = new Point(12, 12), AutoSize = true };
            summaryTextBox.SetBounds(12, 32, 440, 24);
            var descriptionLabel = new Label { Text = "Description", Location = new Point(12, 64), AutoSize = true };
            descriptionTextBox.Multiline = true;
            descriptionTextBox.ScrollBars = ScrollBars.Vertical;
            descriptionTextBox.SetBounds(12, 84, 440, 200);
            submitButton.Text = "Submit";
            submitButton.SetBounds(12, 292, 100, 30);
            submitButton.Click += new EventHandler(SubmitButton_Click);
            statusLabel.SetBounds(12, 330, 440, 30);
            Controls.AddRange(new Control[] { summaryLabel, summaryTextBox, descriptionLabel, descriptionTextBox, submitButton, statusLabel });
        }

        private void SubmitButton_Click(object sender, EventArgs e) {
            // Read from the file that UpgradeConfig writes: Mono's ConfigurationManager.AppSettings
            // keeps serving the values it read first, even after RefreshSection.
            var settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            var apiClient = new ApiClient(settings["VelriRenUrl"].Value, settings["VelriRenUsername"].Value, settings["VelriRenPassword"].Value);
            var ticket = new Ticket {
                // An empty box is no summary: the client then names it as missing.
                Summary = summaryTextBox.Text.Length == 0 ? null : summaryTextBox.Text,
                InitialDescription = descriptionTextBox.Text + Environment.NewLine + qb_tools.getComputerInfo(),
                Company = new CompanyReference { Identifier = settings["CompanyIdentifier"].Value }
            };
            try {
                // The client's calls run on the thread pool: awaited here, their continuations would
                // queue to this UI thread while it waits.
                Response response = Task.Run(() => new TicketsApi(apiClient).CreateTicketAsync(ticket)).Result;
                if (response.StatusCode != 201) {
                    statusLabel.Text = "The ticket was not opened: " + response.StatusCode + " " + response.Content;
                    return;
                }
                int ticketId = (int)JObject.Parse(response.Content)["id"];
                string ocsXml = qb_tools.getOCSXML();
                if (ocsXml.Length != 0) {
                    var note = new ServiceNote { Text = File.ReadAllText(ocsXml) };
                    Task.Run(() => new TicketNotesApi(apiClient).CreateNoteAsync(ticketId, note)).Wait();
                }
                statusLabel.Text = "Ticket " + ticketId + " was opened.";
            }
            catch (AggregateException ex) when (ex.InnerException is ApiException) {
                statusLabel.Text = ex.InnerException.Message;
            }
        }
    }
}
