/*
 * Builds a window that lists the computer's details, one labelled line per value, with every value
 * read from a new QuickBarTools once, while the form is constructed; the form itself never
 * refreshes them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaTec {
    /// <summary>
    /// Shows the computer's details as QuickBarTools reads them.
    /// </summary>
    public class ComputerInfo : Form {
        internal readonly TextBox detailsTextBox = new TextBox();

        public ComputerInfo() {
            // Local to the constructor: the form keeps only the text built from its results.
            QuickBarTools qb_tools = new QuickBarTools();

            Text = "Computer Info";
            Size = new Size(480, 360);
            // Lines shows as separate rows only in multiline mode, and ReadOnly still lets the
            // user select and copy.
            detailsTextBox.Multiline = true;
            detailsTextBox.ReadOnly = true;
            detailsTextBox.ScrollBars = ScrollBars.Vertical;
            detailsTextBox.Dock = DockStyle.Fill;
            // A null value concatenates as an empty string, so its label still shows.
            detailsTextBox.Lines = new[] {
                "Computer Name: " + qb_tools.getName(),
                "User: " + qb_tools.getUsername(),
                "Serial Number: " + qb_tools.getSerialNumber(),
                "Manufacturer: " + qb_tools.GetManufacturer(),
                "Model: " + qb_tools.GetModel(),
                "CPU Speed: " + qb_tools.GetCpuSpeedInGHz(),
                "OS: " + qb_tools.getOSInfo(),
                "Memory: " + qb_tools.getPhysicalMemory(),
                "IP: " + qb_tools.getIP(),
                "MAC: " + qb_tools.getMAC(),
                "Gateway: " + qb_tools.getGateway()
            };
            Controls.Add(detailsTextBox);
        }
    }
}
