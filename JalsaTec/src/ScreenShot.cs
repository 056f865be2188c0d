/*
 * Displays a bitmap handed in by the caller, filling the window and scaled by Zoom, which keeps
 * its aspect ratio.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaTec {
    /// <summary>
    /// Shows the screen capture that it is handed.
    /// </summary>
    public class ScreenShot : Form {
        internal readonly PictureBox pictureBox = new PictureBox();

        public ScreenShot(Bitmap capture) {
            Text = "Screen Shot";
            Size = new Size(800, 600);
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            // The caller's bitmap is assigned, not copied.
            pictureBox.Image = capture;
            Controls.Add(pictureBox);
        }
    }
}
