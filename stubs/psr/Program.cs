// Stand-in for psr.exe, Windows' Problem Steps Recorder, which this machine doesn't have: a window
// that says what it stands in for, so that the tray program's Problem Recorder item has a program
// to start. It records nothing.
using System;
using System.Windows.Forms;

namespace Psr
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var window = new Form { Text = "Problem Steps Recorder (stand-in)", Width = 420, Height = 120 };
            window.Controls.Add(new Label
            {
                Text = "Stand-in for Windows' Problem Steps Recorder (psr.exe). It records nothing.",
                Dock = DockStyle.Fill
            });
            Application.Run(window);
        }
    }
}
