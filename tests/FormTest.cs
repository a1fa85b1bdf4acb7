using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sm64nxBuilder.Tests
{
    // Runs Form1 as Main creates it, with a new working folder as the current directory, against the portal
    // stand-in that the test command starts; answers the modal dialogs that a click opens, as a user would.
    public abstract class FormTest : IDisposable
    {
        protected readonly string workDir = Path.Combine(Path.GetTempPath(), "sm64nxBuilder-" + Guid.NewGuid().ToString("N"));
        protected readonly List<string> messages = new List<string>();
        protected string fileToOpen; // typed into the next file dialog; null cancels it
        protected Form1 form;
        private readonly string previousDir = Directory.GetCurrentDirectory();
        private readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };

        private protected static My.MySettings Settings => My.MySettingsProperty.Settings;

        // the addresses that stubs/portal.sh points the program's .exe.config at
        protected static void PointSettingsAtPortal()
        {
            foreach (string name in new[] { "updateFeedUrl", "downloadsUrl", "nxZipUrl", "basePakUrl" })
            {
                Settings[name] = "http://127.0.0.1:8431/" + Path.GetFileName((string)Settings.Properties[name].DefaultValue);
            }
        }

        protected FormTest()
        {
            // Mono's file dialog opens in its last folder, else on the desktop, and loops on an error when neither exists
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Directory.CreateDirectory(workDir);
            Directory.SetCurrentDirectory(workDir);
            // as on the program's own window thread, awaits in the form resume on this thread
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Settings.seletectedRom = false;
            Settings.nameWidth = "";
            PointSettingsAtPortal();
            dialogTimer.Tick += AnswerDialogs;
            dialogTimer.Start();
        }

        protected string RomfsPath => Path.Combine(workDir, "romfs");

        protected void Start(params string[] modFolders)
        {
            foreach (string folder in modFolders)
            {
                Directory.CreateDirectory(Path.Combine(RomfsPath, folder));
            }
            form = new Form1();
            form.Show();
            WaitFor(() => form.downloadsListView.Items.Count > 0); // the catalogue has come: Form1_Load is done
        }

        protected static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected string[] ModFolders()
        {
            return Directory.GetDirectories(RomfsPath).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
        }

        // Each row of Installed Mods as "name|Prioritized|ticked", in name order.
        protected string[] InstalledRows()
        {
            return form.modsListView.Items.Cast<ListViewItem>()
                .Select(item => item.Text + "|" + item.SubItems[1].Text + "|" + item.Checked)
                .OrderBy(row => row, StringComparer.Ordinal).ToArray();
        }

        protected ListViewItem InstalledRow(string name)
        {
            return form.modsListView.Items.Cast<ListViewItem>().Single(item => item.Text == name);
        }

        protected static NotifyIcon TrayIcon(Form1 owner)
        {
            return (NotifyIcon)typeof(Form1).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                // Mono's message box keeps its text in this field
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    messages.Add((string)text.GetValue(dialog));
                }
                else if (fileToOpen != null)
                {
                    List<Control> controls = dialog.Controls.Cast<Control>().ToList();
                    controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = fileToOpen;
                    fileToOpen = null;
                    controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
                    continue;
                }
                dialog.Close();
            }
        }

        public virtual void Dispose()
        {
            dialogTimer.Dispose();
            form?.Dispose();
            Directory.SetCurrentDirectory(previousDir);
            Directory.Delete(workDir, true);
        }
    }
}
