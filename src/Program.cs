using System;
using System.Windows.Forms;

namespace sm64nxBuilder
{
    internal static class Program
    {
        // The start of a Visual Basic Windows Forms program: run Form1, then save My.Settings on shutdown.
        [STAThread]
        internal static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
            My.MySettingsProperty.Settings.Save();
        }
    }
}
