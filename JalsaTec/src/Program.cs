/*
 * Runs a tray-only Windows Forms program: it upgrades the saved configuration, then puts an icon
 * with a right-click menu in the notification area and starts a message loop with no main form.
 * Every menu item and the icon's double-click go to a static handler. Each handler builds a new
 * object on each click and either shows it as a modeless window or starts the problem recorder.
 * The handlers share no state. Because no form owns the loop, closing any of these windows does
 * not end the process.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

namespace JalsaTec {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {

            // Runs before any window or tray icon exists, so everything created afterwards sees
            // the upgraded settings.
            QuickBarTools.UpgradeConfig();

            // These two calls must come before the first control is created;
            // SetCompatibleTextRenderingDefault throws InvalidOperationException once a window
            // exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            NotifyIcon notifyIcon = new NotifyIcon();
            ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
            ToolStripMenuItem menuItemScreenShot = new ToolStripMenuItem();
            ToolStripMenuItem menuItemRecordProblem = new ToolStripMenuItem();
            ToolStripMenuItem menuItemOpenTicket;
            ToolStripMenuItem menuItemComputerInfo = new ToolStripMenuItem();
            ToolStripSeparator menuItemSeparator1 = new ToolStripSeparator();
            menuItemOpenTicket = new ToolStripMenuItem();

            // Attaching the strip here is what makes a right-click on the tray icon show the menu.
            notifyIcon.ContextMenuStrip = contextMenuStrip;
            // The icon file is loaded from the executable folder, not the current
            // working directory.
            notifyIcon.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "TordelorII_ICON.ico"));
            
            notifyIcon.Text = "Tordelor Solutions II QuickBar";
            // Without this the icon never appears, and the user would have no way to reach any
            // handler.
            notifyIcon.Visible = true;
            // A double-click does the same thing as the Open Ticket menu item.
            notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(NotifyIcon_DoubleClick);

          // 
            // contextMenuStrip1
            // 
            contextMenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            // The order of this array sets the menu order from top to bottom: Screen Shot, Problem
            // Recorder, Computer Info, a separator, then Open Ticket.
            contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            menuItemScreenShot,
            menuItemRecordProblem,
            menuItemComputerInfo,
            menuItemSeparator1,
            menuItemOpenTicket});
            contextMenuStrip.Name = "contextMenuStrip1";
            contextMenuStrip.Size = new System.Drawing.Size(215, 100);
            // 
            // PSRMenuItem
            // 
            menuItemRecordProblem.Name = "PSRMenuItem";
            menuItemRecordProblem.Size = new System.Drawing.Size(214, 30);
            menuItemRecordProblem.Text = "Problem Recorder";
            menuItemRecordProblem.Click += new EventHandler(PSRMenuItem_Click);
            // 
            // screenShotMenuItem
            // 
            menuItemScreenShot.Name = "ScreenShotMenuItem";
            menuItemScreenShot.Size = new System.Drawing.Size(214, 30);
            menuItemScreenShot.Text = "Screen Shot";
            menuItemScreenShot.Click += new EventHandler(ScreenShotMenuItem_Click);
          
            // 
            // ComputerInfoMenuItem
            // 
            menuItemComputerInfo.Name = "ComputerInfoMenuItem";
            menuItemComputerInfo.Size = new System.Drawing.Size(214, 30);
            menuItemComputerInfo.Text = "Computer Info";
            menuItemComputerInfo.Click += new EventHandler(ComputerInfoMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            menuItemSeparator1.Name = "toolStripSeparator1";
            menuItemSeparator1.Size = new System.Drawing.Size(211, 6);
            // 
            // menuItemOpenTicket
            // 
            menuItemOpenTicket.Name = "OpenTicketMenuItem";
            menuItemOpenTicket.Size = new System.Drawing.Size(214, 30);
            menuItemOpenTicket.Text = "Open Ticket";
            menuItemOpenTicket.Click += new EventHandler(OpenTicketMenuItem_Click);


            // Without a form, this call blocks and pumps messages until Application.Exit or
            // ExitThread is called; the lines after it run only then.
            Application.Run();

            notifyIcon.Visible = true;

        }


        private static void UpdateConfigFile() {
        }

        /// <summary>
        /// Show is modeless, so repeated double-clicks open several independent ticket windows.
        /// </summary>
        private static void NotifyIcon_DoubleClick(object sender, EventArgs e) {
            OpenTicket openTicket = new OpenTicket();
            openTicket.Show();
        }

        private static void ScreenShotMenuItem_Click(object sender, EventArgs e) {
            // The bitmap matches only the primary monitor; on a 1920x1080 primary it is 1920x1080,
            // and other monitors are not captured.
            var bmpScreenCapture = new System.Drawing.Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            var graphicsPrimaryScreen = Graphics.FromImage(bmpScreenCapture);

            // Copies the primary screen from its top-left corner onto the bitmap at 0,0, over the
            // whole bitmap size.
            graphicsPrimaryScreen.CopyFromScreen(Screen.PrimaryScreen.Bounds.X, Screen.PrimaryScreen.Bounds.Y, 0, 0, bmpScreenCapture.Size, CopyPixelOperation.SourceCopy);
            // The captured bitmap is handed to the ScreenShot window and is not disposed here.
            var screenshotdialog = new ScreenShot(bmpScreenCapture);
            screenshotdialog.Show();
        }

        private static void PSRMenuItem_Click(object sender, EventArgs e) {
            QuickBarTools qb_tools = new QuickBarTools();
            // A false result is treated as "not supported", and the user is told so in a message
            // box.
            if (!qb_tools.runProblemStepRecorder()) {
                MessageBox.Show("Sorry, The Problem Step Recorder is not supported on this computer");
            }
        }

        private static void OpenTicketMenuItem_Click(object sender, EventArgs e) {
          OpenTicket openTicket = new OpenTicket();
          openTicket.Show();
        }

        /// <summary>
        /// A fresh ComputerInfo window is created and shown modelessly on every click.
        /// </summary>
        private static void ComputerInfoMenuItem_Click(object sender, EventArgs e) {
          ComputerInfo cpi = new ComputerInfo();
          cpi.Show();
        }
    }
}
