using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FileIO = Microsoft.VisualBasic.FileIO;

namespace sm64nxBuilder
{
    [DesignerGenerated()]
    public partial class Form1 : Form
    {
        public struct Downloads
        {
            public string name;
            public string id;
            public string type;
            public string author;
            public string download;
        }

        private string currentDir;
        private NotifyIcon notifyIcon1;
        private IContainer components;

        public Form1()
        {
            this.Load += new EventHandler(Form1_Load);
            currentDir = My.MyProject.Computer.FileSystem.CurrentDirectory;
            notifyIcon1 = new NotifyIcon();
            InitializeComponent();
        }

        private async void Form1_Load(object sender, EventArgs e)
        {
            AutoUpdaterDotNET.AutoUpdater.Start(My.MySettingsProperty.Settings.updateFeedUrl);

            if (!My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\"))
                My.MyProject.Computer.FileSystem.CreateDirectory(currentDir + @"\romfs\");

            if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\"))
            {
                var allDirs = new DirectoryInfo(currentDir + "\\romfs\\").GetDirectories();
                foreach (var dir in allDirs)
                {
                    var DirName = dir.Name;
                    modsListView.Items.Add(DirName);
                }

                foreach (object i in modsListView.Items)
                {
                    if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 0 }, null, null, null), null, "Text", new object[] { }, null, null, null), null, "Contains", new object[] { "!" }, null, null, null)))
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(i, null, "SubItems", new object[] { }, null, null, null), null, "Add", new object[] { "No" }, null, null, null, true);
                        string str = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 0 }, null, null, null), null, "Text", new object[] { }, null, null, null), null, "Replace", new object[] { "!", "" }, null, null, null));
                        NewLateBinding.LateSetComplex(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 0 }, null, null, null), null, "Text", new object[] { str }, null, null, false, true);
                    }

                    else
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(i, null, "SubItems", new object[] { }, null, null, null), null, "Add", new object[] { "Yes" }, null, null, null, true);
                    }

                    if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 0 }, null, null, null), null, "Text", new object[] { }, null, null, null), null, "Contains", new object[] { "~" }, null, null, null)))
                    {
                        string str = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 0 }, null, null, null), null, "Text", new object[] { }, null, null, null), null, "Replace", new object[] { "~", "" }, null, null, null));
                        NewLateBinding.LateSetComplex(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 0 }, null, null, null), null, "Text", new object[] { str }, null, null, false, true);
                        NewLateBinding.LateSet(i, null, "Checked", new object[] { false }, null, null);
                    }

                    else
                    {
                        NewLateBinding.LateSet(i, null, "Checked", new object[] { true }, null, null);
                    }
                }
            }

            installedBtn.BackColor = Color.FromArgb(57, 60, 67);

            var wc = new WebClient()
            {
                Proxy = null
            };
            try
            {
                var json = await wc.DownloadStringTaskAsync(new Uri(My.MySettingsProperty.Settings.downloadsUrl));
                var result = JsonConvert.DeserializeObject<JObject>(json);
                foreach (var item in result["downloads"].Children())
                {
                    var Downloads = new Downloads()
                    {
                        name = item.ToObject<Downloads>().name,
                        id = item.ToObject<Downloads>().id,
                        type = item.ToObject<Downloads>().type,
                        author = item.ToObject<Downloads>().author,
                        download = item.ToObject<Downloads>().download
                    };
                    string[] row = { Downloads.id, Downloads.type, Downloads.author, Downloads.download };
                    downloadsListView.Items.Add(Downloads.name).SubItems.AddRange(row);
                }
            }
            catch (Exception)
            {
                Interaction.MsgBox("The mod list could not be loaded.", MsgBoxStyle.OkOnly, null);
            }
            finally
            {
                wc.Dispose();
            }

            if (My.MySettingsProperty.Settings.seletectedRom)
            {
                launchGameBtn.Visible = true;
                verifiedLabel.Visible = true;
                unverifiedLabel.Visible = false;
            }

            if (Operators.CompareString(My.MySettingsProperty.Settings.nameWidth, "", false) != 0)
            {
                downloadsListView.Columns[0].Width = Conversions.ToInteger(My.MySettingsProperty.Settings.nameWidth);
            }

            deleteToolTip.SetToolTip(deleteBtn, "Deletes checkmarked mods.");
            prioritizeToolTip.SetToolTip(promoteBtn, "Loads the needed mod assets before others.");
            prioritizeToolTip.SetToolTip(deprioritizeBtn, "Loads mod assets after prioritized assets.");
        }

        private void downloadBtn_Click(object sender, EventArgs e)
        {
            foreach (object i in downloadsListView.CheckedItems)
            {
                var modFileName = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 1 }, null, null, null), null, "Text", new object[] { }, null, null, null));
                if (!IsPlainName(modFileName) || !IsPlainName(modFileName.Replace(".pak", "")))
                {
                    continue;
                }

                var client = new WebClient();
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_ProgressChanged);
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadCompleted);

                var FolderNameX = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 1 }, null, null, null), null, "Text", new object[] { }, null, null, null));
                FolderNameX = FolderNameX.Replace(".pak", "");

                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\" + "~" + FolderNameX))
                {
                    My.MyProject.Computer.FileSystem.DeleteDirectory(currentDir + @"\romfs\" + "~" + FolderNameX, FileIO.DeleteDirectoryOption.DeleteAllContents);
                }

                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\" + FolderNameX))
                {
                    My.MyProject.Computer.FileSystem.DeleteDirectory(currentDir + @"\romfs\" + FolderNameX, FileIO.DeleteDirectoryOption.DeleteAllContents);
                }

                My.MyProject.Computer.FileSystem.CreateDirectory(currentDir + @"\romfs\" + "~" + FolderNameX);

                client.DownloadFileAsync(new Uri(Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 4 }, null, null, null), null, "Text", new object[] { }, null, null, null))), Conversions.ToString(Operators.AddObject(currentDir + @"\romfs\" + "~" + FolderNameX + @"\", NewLateBinding.LateGet(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 1 }, null, null, null), null, "Text", new object[] { }, null, null, null))), FolderNameX);

                var FolderName = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(i, null, "SubItems", new object[] { 1 }, null, null, null), null, "Text", new object[] { }, null, null, null), null, "Replace", new object[] { ".pak", "" }, null, null, null));
                RemoveInstalledRow(FolderName);
                modsListView.Items.Add(FolderName);
            }
        }

        private void RemoveInstalledRow(string modName)
        {
            foreach (ListViewItem item in modsListView.Items)
            {
                if (item.Text == modName)
                {
                    modsListView.Items.Remove(item);
                    return;
                }
            }
        }

        private static bool IsPlainName(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name.Trim(' ', '.').Length > 0;
        }

        private void client_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            double received = double.Parse(e.BytesReceived.ToString());
            double total = double.Parse(e.TotalBytesToReceive.ToString());
            if (total <= 0)
                return;
            double percent = received / total * 100;
            ProgressBar1.Value = int.Parse(Math.Truncate(percent).ToString());
        }

        private void SetBalloonTip()
        {
            notifyIcon1.Icon = System.Drawing.SystemIcons.Exclamation;
            notifyIcon1.BalloonTipTitle = "sm64nxBuilder";
            notifyIcon1.BalloonTipText = "Download Completed";
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
        }

        private void client_DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (ProgressBar1.Value == 100)
            {
                ProgressBar1.Value = 0;
            }

            if (e.Error != null)
            {
                var FolderName = Conversions.ToString(e.UserState);
                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\~" + FolderName))
                {
                    My.MyProject.Computer.FileSystem.DeleteDirectory(currentDir + @"\romfs\~" + FolderName, FileIO.DeleteDirectoryOption.DeleteAllContents);
                }

                RemoveInstalledRow(FolderName);
                Interaction.MsgBox(FolderName + " could not be downloaded.", MsgBoxStyle.OkOnly, null);
                return;
            }

            SetBalloonTip();
            notifyIcon1.Visible = true;
            notifyIcon1.ShowBalloonTip(30000);
        }

        private void modsListView_Checked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
            {
                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\" + "~" + e.Item.Text))
                {
                    My.MyProject.Computer.FileSystem.RenameDirectory(currentDir + @"\romfs\" + "~" + e.Item.Text, e.Item.Text);
                }

                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\" + "~!" + e.Item.Text))
                {
                    My.MyProject.Computer.FileSystem.RenameDirectory(currentDir + @"\romfs\" + "~!" + e.Item.Text, "!" + e.Item.Text);
                }
            }

            else
            {
                if (!e.Item.Text.Contains("~"))
                {
                    if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\" + e.Item.Text))
                    {
                        My.MyProject.Computer.FileSystem.RenameDirectory(currentDir + @"\romfs\" + e.Item.Text, "~" + e.Item.Text);
                    }

                    if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\" + "!" + e.Item.Text))
                    {
                        My.MyProject.Computer.FileSystem.RenameDirectory(currentDir + @"\romfs\" + "!" + e.Item.Text, "~!" + e.Item.Text);
                    }
                }
            }
        }

        private void installedBtn_Click(object sender, EventArgs e)
        {
            TabControl1.SelectTab(0);
            installedBtn.BackColor = Color.FromArgb(57, 60, 67);
            downloadsBtn.BackColor = Color.FromArgb(47, 49, 54);
            My.MySettingsProperty.Settings.nameWidth = Conversions.ToString(downloadsListView.Columns[0].Width);

            foreach (object i in modsListView.Items)
            {
                NewLateBinding.LateCall(NewLateBinding.LateGet(i, null, "SubItems", new object[] { }, null, null, null), null, "Add", new object[] { "Yes" }, null, null, null, true);
            }
        }

        private void downloadsBtn_Click(object sender, EventArgs e)
        {
            TabControl1.SelectTab(1);
            downloadsBtn.BackColor = Color.FromArgb(57, 60, 67);
            installedBtn.BackColor = Color.FromArgb(47, 49, 54);
        }

        private void romCheckBtn_Click(object sender, EventArgs e)
        {
            if (My.MyProject.Computer.FileSystem.FileExists(currentDir + @"\baserom.us.z64") == false)
            {
                Interaction.MsgBox("Please select your legally obtained US ROM file.", MsgBoxStyle.OkOnly, null);
                var browseForRom = new OpenFileDialog();
                browseForRom.Filter = "z64 File|*.z64";
                if (browseForRom.ShowDialog() == DialogResult.OK)
                {
                    My.MyProject.Computer.FileSystem.CopyFile(browseForRom.FileName, currentDir + @"\baserom.us.z64");
                }
            }

            if (My.MyProject.Computer.FileSystem.FileExists(currentDir + @"\nx.zip"))
            {
                My.MyProject.Computer.FileSystem.DeleteFile(currentDir + @"\nx.zip");
            }

            if (My.MyProject.Computer.FileSystem.FileExists(currentDir + @"\romfs\!!base.pak"))
            {
                My.MyProject.Computer.FileSystem.DeleteFile(currentDir + @"\romfs\!!base.pak");
            }

            if (My.MyProject.Computer.FileSystem.FileExists(currentDir + @"\SDL2.dll"))
            {
                My.MyProject.Computer.FileSystem.DeleteFile(currentDir + @"\SDL2.dll");
            }

            if (My.MyProject.Computer.FileSystem.FileExists(currentDir + @"\sm64.exe"))
            {
                My.MyProject.Computer.FileSystem.DeleteFile(currentDir + @"\sm64.exe");
            }

            if (My.MyProject.Computer.FileSystem.FileExists(currentDir + @"\baserom.us.z64"))
            {
                if (Operators.CompareString(VerifyRom.CreateMD5Sum(currentDir + @"\baserom.us.z64"), "20B854B239203BAF6C961B850A4A51A2", false) == 0)
                {
                    My.MyProject.Computer.Network.DownloadFile(My.MySettingsProperty.Settings.nxZipUrl, currentDir + @"\nx.zip");
                    My.MyProject.Computer.Network.DownloadFile(My.MySettingsProperty.Settings.basePakUrl, currentDir + @"\romfs\!!base.pak");

                    ZipFile.ExtractToDirectory(currentDir + @"\nx.zip", currentDir + @"\");

                    if (My.MyProject.Computer.FileSystem.FileExists(currentDir + @"\nx.zip"))
                    {
                        My.MyProject.Computer.FileSystem.DeleteFile(currentDir + @"\nx.zip");
                    }

                    Interaction.MsgBox("ROM assets have been verified.", MsgBoxStyle.OkOnly, null);

                    My.MySettingsProperty.Settings.seletectedRom = true;

                    unverifiedLabel.Visible = false;
                    verifiedLabel.Visible = true;
                    launchGameBtn.Visible = true;
                }

                else
                {
                    My.MyProject.Computer.FileSystem.DeleteFile(currentDir + @"\baserom.us.z64");
                    Interaction.MsgBox("The selected ROM file is incorrect.", MsgBoxStyle.OkOnly, null);
                }
            }

            else
            {
                Interaction.MsgBox("No ROM file selected.", MsgBoxStyle.OkOnly, null);
            }
        }

        private void launchGameBtn_Click(object sender, EventArgs e)
        {
            if (My.MyProject.Computer.FileSystem.FileExists(currentDir + @"\sm64.exe"))
            {
                Process.Start(new ProcessStartInfo(currentDir + @"\sm64.exe") { WorkingDirectory = currentDir });
            }

            else
            {
                Interaction.MsgBox("sm64.exe was not found.", MsgBoxStyle.OkOnly, null);
            }
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
            Process.Start("https://discord.gg/HcRcwMk");
        }

        private void PictureBox1_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void PictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            foreach (var item in modsListView.CheckedItems)
            {
                object modName = NewLateBinding.LateGet(NewLateBinding.LateGet(item, null, "SubItems", new object[] { 0 }, null, null, null), null, "text", new object[] { }, null, null, null);
                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\" + modName))
                {
                    My.MyProject.Computer.FileSystem.DeleteDirectory(currentDir + @"\romfs\" + modName, FileIO.DeleteDirectoryOption.DeleteAllContents);
                    modsListView.Items.Remove((ListViewItem)item);
                }

                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\!" + modName))
                {
                    My.MyProject.Computer.FileSystem.DeleteDirectory(currentDir + @"\romfs\!" + modName, FileIO.DeleteDirectoryOption.DeleteAllContents);
                    modsListView.Items.Remove((ListViewItem)item);
                }

                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\~" + modName))
                {
                    My.MyProject.Computer.FileSystem.DeleteDirectory(currentDir + @"\romfs\~" + modName, FileIO.DeleteDirectoryOption.DeleteAllContents);
                    modsListView.Items.Remove((ListViewItem)item);
                }

                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\~!" + modName))
                {
                    My.MyProject.Computer.FileSystem.DeleteDirectory(currentDir + @"\romfs\~!" + modName, FileIO.DeleteDirectoryOption.DeleteAllContents);
                    modsListView.Items.Remove((ListViewItem)item);
                }
            }
        }

        private void promoteBtn_Click(object sender, EventArgs e)
        {
            foreach (var item in modsListView.CheckedItems)
            {
                object modName = NewLateBinding.LateGet(NewLateBinding.LateGet(item, null, "SubItems", new object[] { 0 }, null, null, null), null, "text", new object[] { }, null, null, null);
                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\!" + modName))
                {
                    My.MyProject.Computer.FileSystem.RenameDirectory(currentDir + @"\romfs\!" + modName, Conversions.ToString(modName));
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(item, null, "SubItems", new object[] { 1 }, null, null, null), null, "text", new object[] { "Yes" }, null, null, false, true);
                }

                else
                {
                    Interaction.MsgBox(Operators.AddObject(modName, " is already prioritized."), MsgBoxStyle.OkOnly, null);
                }
            }
        }

        private void deprioritizeBtn_Click(object sender, EventArgs e)
        {
            foreach (var item in modsListView.CheckedItems)
            {
                object modName = NewLateBinding.LateGet(NewLateBinding.LateGet(item, null, "SubItems", new object[] { 0 }, null, null, null), null, "text", new object[] { }, null, null, null);
                if (My.MyProject.Computer.FileSystem.DirectoryExists(currentDir + @"\romfs\" + modName))
                {
                    My.MyProject.Computer.FileSystem.RenameDirectory(currentDir + @"\romfs\" + modName, Conversions.ToString(Operators.AddObject("!", modName)));
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(item, null, "SubItems", new object[] { 1 }, null, null, null), null, "text", new object[] { "No" }, null, null, false, true);
                }

                else
                {
                    Interaction.MsgBox(Operators.AddObject(modName, " is already deprioritized."), MsgBoxStyle.OkOnly, null);
                }
            }
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                    notifyIcon1.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.modsListView = new ListView();
            this.installedName = new ColumnHeader();
            this.Prioritized = new ColumnHeader();
            this.verifiedLabel = new Label();
            this.TabControl1 = new TabControl();
            this.installedTabPage = new TabPage();
            this.deprioritizeBtn = new Button();
            this.promoteBtn = new Button();
            this.deleteBtn = new Button();
            this.Label1 = new Label();
            this.downloadsTabPage = new TabPage();
            this.Label2 = new Label();
            this.ProgressBar1 = new ProgressBar();
            this.downloadBtn = new Button();
            this.downloadsListView = new ListView();
            this.downloadsName = new ColumnHeader();
            this.downloadsID = new ColumnHeader();
            this.downloadsType = new ColumnHeader();
            this.downloadsAuthor = new ColumnHeader();
            this.downloadsSource = new ColumnHeader();
            this.Panel1 = new Panel();
            this.PictureBox1 = new PictureBox();
            this.Label8 = new Label();
            this.installedBtn = new Button();
            this.downloadsBtn = new Button();
            this.Panel2 = new Panel();
            this.unverifiedLabel = new Label();
            this.launchGameBtn = new Button();
            this.romCheckBtn = new Button();
            this.Panel3 = new Panel();
            this.deleteToolTip = new ToolTip(this.components);
            this.prioritizeToolTip = new ToolTip(this.components);
            this.deprioritizeToolTip = new ToolTip(this.components);
            this.TabControl1.SuspendLayout();
            this.installedTabPage.SuspendLayout();
            this.downloadsTabPage.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            this.Panel2.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.SuspendLayout();
            //
            // modsListView
            //
            this.modsListView.BackColor = Color.FromArgb(54, 57, 63);
            this.modsListView.BorderStyle = BorderStyle.None;
            this.modsListView.CheckBoxes = true;
            this.modsListView.Columns.AddRange(new ColumnHeader[] { this.installedName, this.Prioritized });
            this.modsListView.ForeColor = Color.White;
            this.modsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.modsListView.HideSelection = false;
            this.modsListView.Location = new Point(244, 97);
            this.modsListView.Margin = new Padding(6);
            this.modsListView.Name = "modsListView";
            this.modsListView.Size = new Size(679, 332);
            this.modsListView.TabIndex = 3;
            this.modsListView.UseCompatibleStateImageBehavior = false;
            this.modsListView.View = View.Details;
            //
            // installedName
            //
            this.installedName.Text = "Name";
            this.installedName.Width = 200;
            //
            // Prioritized
            //
            this.Prioritized.Text = "Prioritized";
            this.Prioritized.Width = 100;
            //
            // verifiedLabel
            //
            this.verifiedLabel.AutoSize = true;
            this.verifiedLabel.Font = new Font("Segoe UI", 7.875F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.verifiedLabel.ForeColor = Color.Lime;
            this.verifiedLabel.Location = new Point(537, 78);
            this.verifiedLabel.Name = "verifiedLabel";
            this.verifiedLabel.Size = new Size(148, 30);
            this.verifiedLabel.TabIndex = 4;
            this.verifiedLabel.Text = "Assets Verified";
            this.verifiedLabel.Visible = false;
            //
            // TabControl1
            //
            this.TabControl1.Controls.Add(this.installedTabPage);
            this.TabControl1.Controls.Add(this.downloadsTabPage);
            this.TabControl1.Location = new Point(229, 50);
            this.TabControl1.Margin = new Padding(6);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new Size(1213, 1033);
            this.TabControl1.TabIndex = 5;
            //
            // installedTabPage
            //
            this.installedTabPage.BackColor = Color.FromArgb(54, 57, 63);
            this.installedTabPage.Controls.Add(this.deprioritizeBtn);
            this.installedTabPage.Controls.Add(this.promoteBtn);
            this.installedTabPage.Controls.Add(this.deleteBtn);
            this.installedTabPage.Controls.Add(this.Label1);
            this.installedTabPage.Controls.Add(this.modsListView);
            this.installedTabPage.Location = new Point(8, 44);
            this.installedTabPage.Margin = new Padding(6);
            this.installedTabPage.Name = "installedTabPage";
            this.installedTabPage.Padding = new Padding(6);
            this.installedTabPage.Size = new Size(1197, 981);
            this.installedTabPage.TabIndex = 0;
            this.installedTabPage.Text = "installedTabPage";
            //
            // deprioritizeBtn
            //
            this.deprioritizeBtn.BackgroundImageLayout = ImageLayout.None;
            this.deprioritizeBtn.FlatStyle = FlatStyle.Flat;
            this.deprioritizeBtn.Font = new Font("Segoe UI", 10.125F);
            this.deprioritizeBtn.ForeColor = Color.White;
            this.deprioritizeBtn.Location = new Point(695, 619);
            this.deprioritizeBtn.Margin = new Padding(6);
            this.deprioritizeBtn.Name = "deprioritizeBtn";
            this.deprioritizeBtn.Size = new Size(191, 59);
            this.deprioritizeBtn.TabIndex = 7;
            this.deprioritizeBtn.Text = "Deprioritize";
            this.deprioritizeBtn.UseVisualStyleBackColor = true;
            //
            // promoteBtn
            //
            this.promoteBtn.BackgroundImageLayout = ImageLayout.None;
            this.promoteBtn.FlatStyle = FlatStyle.Flat;
            this.promoteBtn.Font = new Font("Segoe UI", 10.125F);
            this.promoteBtn.ForeColor = Color.White;
            this.promoteBtn.Location = new Point(467, 619);
            this.promoteBtn.Margin = new Padding(6);
            this.promoteBtn.Name = "promoteBtn";
            this.promoteBtn.Size = new Size(191, 59);
            this.promoteBtn.TabIndex = 6;
            this.promoteBtn.Text = "Prioritize";
            this.promoteBtn.UseVisualStyleBackColor = true;
            //
            // deleteBtn
            //
            this.deleteBtn.BackgroundImageLayout = ImageLayout.None;
            this.deleteBtn.FlatStyle = FlatStyle.Flat;
            this.deleteBtn.Font = new Font("Segoe UI", 10.125F);
            this.deleteBtn.ForeColor = Color.White;
            this.deleteBtn.Location = new Point(237, 619);
            this.deleteBtn.Margin = new Padding(6);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new Size(191, 59);
            this.deleteBtn.TabIndex = 5;
            this.deleteBtn.Text = "Delete";
            this.deleteBtn.UseVisualStyleBackColor = true;
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = Color.White;
            this.Label1.Location = new Point(289, 489);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(564, 90);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "You must Verify Assets before downloading mods.\r\nClick the Download Mods button to browse available mods.\r\nCheckmark a mod to enable it. Uncheck it to disable it.";
            this.Label1.TextAlign = ContentAlignment.MiddleCenter;
            //
            // downloadsTabPage
            //
            this.downloadsTabPage.BackColor = Color.FromArgb(54, 57, 63);
            this.downloadsTabPage.Controls.Add(this.Label2);
            this.downloadsTabPage.Controls.Add(this.ProgressBar1);
            this.downloadsTabPage.Controls.Add(this.downloadBtn);
            this.downloadsTabPage.Controls.Add(this.downloadsListView);
            this.downloadsTabPage.Location = new Point(8, 44);
            this.downloadsTabPage.Margin = new Padding(6);
            this.downloadsTabPage.Name = "downloadsTabPage";
            this.downloadsTabPage.Padding = new Padding(6);
            this.downloadsTabPage.Size = new Size(1197, 981);
            this.downloadsTabPage.TabIndex = 1;
            this.downloadsTabPage.Text = "downloadsTabPage";
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = Color.White;
            this.Label2.Location = new Point(236, 497);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(688, 60);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "Checkmark your desired mods then click the Download button.\r\nOnce downloads complete click the Installed Mods page to enable them.";
            this.Label2.TextAlign = ContentAlignment.MiddleCenter;
            //
            // ProgressBar1
            //
            this.ProgressBar1.Location = new Point(504, 696);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new Size(150, 23);
            this.ProgressBar1.TabIndex = 2;
            //
            // downloadBtn
            //
            this.downloadBtn.BackgroundImageLayout = ImageLayout.None;
            this.downloadBtn.FlatStyle = FlatStyle.Flat;
            this.downloadBtn.Font = new Font("Segoe UI", 10.125F);
            this.downloadBtn.ForeColor = Color.White;
            this.downloadBtn.Location = new Point(482, 606);
            this.downloadBtn.Margin = new Padding(6);
            this.downloadBtn.Name = "downloadBtn";
            this.downloadBtn.Size = new Size(191, 59);
            this.downloadBtn.TabIndex = 1;
            this.downloadBtn.Text = "Download";
            this.downloadBtn.UseVisualStyleBackColor = true;
            //
            // downloadsListView
            //
            this.downloadsListView.BackColor = Color.FromArgb(54, 57, 63);
            this.downloadsListView.BorderStyle = BorderStyle.None;
            this.downloadsListView.CheckBoxes = true;
            this.downloadsListView.Columns.AddRange(new ColumnHeader[] { this.downloadsName, this.downloadsID, this.downloadsType, this.downloadsAuthor, this.downloadsSource });
            this.downloadsListView.ForeColor = Color.White;
            this.downloadsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.downloadsListView.HideSelection = false;
            this.downloadsListView.Location = new Point(104, 97);
            this.downloadsListView.Margin = new Padding(6);
            this.downloadsListView.Name = "downloadsListView";
            this.downloadsListView.Size = new Size(964, 301);
            this.downloadsListView.TabIndex = 0;
            this.downloadsListView.UseCompatibleStateImageBehavior = false;
            this.downloadsListView.View = View.Details;
            //
            // downloadsName
            //
            this.downloadsName.Text = "Name";
            this.downloadsName.Width = 150;
            //
            // downloadsID
            //
            this.downloadsID.Text = "File Name";
            this.downloadsID.Width = 100;
            //
            // downloadsType
            //
            this.downloadsType.Text = "Type";
            this.downloadsType.Width = 100;
            //
            // downloadsAuthor
            //
            this.downloadsAuthor.Text = "Author";
            this.downloadsAuthor.Width = 150;
            //
            // downloadsSource
            //
            this.downloadsSource.Text = "Source";
            this.downloadsSource.Width = 0;
            //
            // Panel1
            //
            this.Panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Panel1.BackColor = Color.FromArgb(32, 34, 37);
            this.Panel1.Controls.Add(this.PictureBox1);
            this.Panel1.Controls.Add(this.Label8);
            this.Panel1.Location = new Point(2, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(1423, 98);
            this.Panel1.TabIndex = 6;
            //
            // PictureBox1
            //
            this.PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            this.PictureBox1.Location = new Point(1327, 12);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(71, 73);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 2;
            this.PictureBox1.TabStop = false;
            //
            // Label8
            //
            this.Label8.AutoSize = true;
            this.Label8.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = Color.White;
            this.Label8.Location = new Point(582, 15);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(381, 72);
            this.Label8.TabIndex = 1;
            this.Label8.Text = "sm64nxBuilder";
            //
            // installedBtn
            //
            this.installedBtn.FlatAppearance.BorderSize = 0;
            this.installedBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(57, 60, 67);
            this.installedBtn.FlatAppearance.MouseOverBackColor = Color.FromArgb(52, 55, 60);
            this.installedBtn.FlatStyle = FlatStyle.Flat;
            this.installedBtn.Font = new Font("Segoe UI", 10.125F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.installedBtn.ForeColor = Color.White;
            this.installedBtn.Location = new Point(7, 20);
            this.installedBtn.Name = "installedBtn";
            this.installedBtn.Size = new Size(242, 64);
            this.installedBtn.TabIndex = 8;
            this.installedBtn.Text = "Installed Mods";
            this.installedBtn.UseVisualStyleBackColor = true;
            //
            // downloadsBtn
            //
            this.downloadsBtn.FlatAppearance.BorderSize = 0;
            this.downloadsBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(57, 60, 67);
            this.downloadsBtn.FlatAppearance.MouseOverBackColor = Color.FromArgb(52, 55, 60);
            this.downloadsBtn.FlatStyle = FlatStyle.Flat;
            this.downloadsBtn.Font = new Font("Segoe UI", 10.125F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.downloadsBtn.ForeColor = Color.White;
            this.downloadsBtn.Location = new Point(7, 90);
            this.downloadsBtn.Name = "downloadsBtn";
            this.downloadsBtn.Size = new Size(242, 64);
            this.downloadsBtn.TabIndex = 9;
            this.downloadsBtn.Text = "Download Mods";
            this.downloadsBtn.UseVisualStyleBackColor = true;
            //
            // Panel2
            //
            this.Panel2.BackColor = Color.FromArgb(39, 41, 44);
            this.Panel2.Controls.Add(this.unverifiedLabel);
            this.Panel2.Controls.Add(this.launchGameBtn);
            this.Panel2.Controls.Add(this.romCheckBtn);
            this.Panel2.Controls.Add(this.verifiedLabel);
            this.Panel2.Dock = DockStyle.Bottom;
            this.Panel2.Location = new Point(0, 870);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(1419, 130);
            this.Panel2.TabIndex = 10;
            //
            // unverifiedLabel
            //
            this.unverifiedLabel.AutoSize = true;
            this.unverifiedLabel.Font = new Font("Segoe UI", 7.875F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.unverifiedLabel.ForeColor = Color.FromArgb(255, 128, 128);
            this.unverifiedLabel.Location = new Point(526, 78);
            this.unverifiedLabel.Name = "unverifiedLabel";
            this.unverifiedLabel.Size = new Size(172, 30);
            this.unverifiedLabel.TabIndex = 7;
            this.unverifiedLabel.Text = "Assets Unverified";
            //
            // launchGameBtn
            //
            this.launchGameBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.launchGameBtn.FlatAppearance.BorderSize = 0;
            this.launchGameBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(57, 60, 67);
            this.launchGameBtn.FlatAppearance.MouseOverBackColor = Color.FromArgb(52, 55, 60);
            this.launchGameBtn.FlatStyle = FlatStyle.Flat;
            this.launchGameBtn.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.launchGameBtn.ForeColor = Color.White;
            this.launchGameBtn.Location = new Point(752, 16);
            this.launchGameBtn.Margin = new Padding(4);
            this.launchGameBtn.Name = "launchGameBtn";
            this.launchGameBtn.Size = new Size(213, 58);
            this.launchGameBtn.TabIndex = 6;
            this.launchGameBtn.Text = "Launch Game";
            this.launchGameBtn.UseVisualStyleBackColor = true;
            this.launchGameBtn.Visible = false;
            //
            // romCheckBtn
            //
            this.romCheckBtn.FlatAppearance.BorderSize = 0;
            this.romCheckBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(57, 60, 67);
            this.romCheckBtn.FlatAppearance.MouseOverBackColor = Color.FromArgb(52, 55, 60);
            this.romCheckBtn.FlatStyle = FlatStyle.Flat;
            this.romCheckBtn.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.romCheckBtn.ForeColor = Color.White;
            this.romCheckBtn.Location = new Point(520, 16);
            this.romCheckBtn.Margin = new Padding(4);
            this.romCheckBtn.Name = "romCheckBtn";
            this.romCheckBtn.Size = new Size(193, 58);
            this.romCheckBtn.TabIndex = 5;
            this.romCheckBtn.Text = "Verify Assets";
            this.romCheckBtn.UseVisualStyleBackColor = true;
            //
            // Panel3
            //
            this.Panel3.BackColor = Color.FromArgb(47, 49, 54);
            this.Panel3.Controls.Add(this.installedBtn);
            this.Panel3.Controls.Add(this.downloadsBtn);
            this.Panel3.Dock = DockStyle.Left;
            this.Panel3.Location = new Point(0, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new Size(264, 870);
            this.Panel3.TabIndex = 11;
            //
            // Form1
            //
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.FromArgb(54, 57, 63);
            this.ClientSize = new Size(1419, 1000);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.TabControl1);
            this.Font = new Font("Segoe UI", 7.875F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Form1";
            this.Text = "sm64nxBuilder";
            this.TabControl1.ResumeLayout(false);
            this.installedTabPage.ResumeLayout(false);
            this.installedTabPage.PerformLayout();
            this.downloadsTabPage.ResumeLayout(false);
            this.downloadsTabPage.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((ISupportInitialize)this.PictureBox1).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
