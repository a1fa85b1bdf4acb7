/*
 * Drives Form1 end to end through the FormTest base. Each test either calls Start, optionally with
 * mod folder names, or builds the form itself. It then clicks buttons with PerformClick and checks
 * the folders under romfs, the list view rows, the settings and the messages the base collects.
 * Folder prefixes carry each mod's state: a leading "~" marks a disabled mod, "!" a deprioritized
 * one, and "~" always comes before "!". Downloads come from a local server and finish in the
 * background, so those tests poll with WaitFor instead of asserting right after the click.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace sm64nxBuilder.Tests
{
    public class Form1Tests : FormTest
    {
        [Fact]
        public void Start_ListsEachModFolderByItsPrefixes()
        {
            Start("alpha", "!beta", "~gamma", "~!delta");

            // Each row reads name|prioritized|enabled with the prefixes stripped, so "~!delta"
            // becomes delta|No|False. Rows come in name order, while ModFolders lists raw folder
            // names in ordinal order, where "!" sorts before letters and "~" after them.
            Assert.Equal(new[] { "alpha|Yes|True", "beta|No|True", "delta|No|False", "gamma|Yes|False" }, InstalledRows());
            Assert.Equal(new[] { "!beta", "alpha", "~!delta", "~gamma" }, ModFolders());
        }

        [Fact]
        public void Start_CreatesAMissingRomfsFolder()
        {
            Start();

            Assert.True(Directory.Exists(RomfsPath));
            Assert.Empty(form.modsListView.Items);
        }

        [Fact]
        public void Start_ListsTheCatalogue()
        {
            Start();

            Assert.Equal(new[] { "Green Shells", "Night Sky", "Escaping Mod" }, form.downloadsListView.Items.Cast<ListViewItem>().Select(item => item.Text));
            // The subitems are display name, file name, category, a fourth field and the download
            // URL. Download reads the URL at index 4, which is why a later test can break a
            // download by editing that subitem.
            Assert.Equal(new[] { "Green Shells", "greenshells.pak", "Texture", "Stand-in", "http://127.0.0.1:8431/greenshells.pak" },
                form.downloadsListView.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text));
        }

        [Fact]
        public void Start_WhenTheCatalogueCannotBeLoadedSaysSoAndStillAppliesTheSettings()
        {
            // These are set before the form is built, unlike in Start, so that loading sees a
            // catalogue address that cannot be read.
            Settings.seletectedRom = true;
            Settings.nameWidth = "234";
            Settings["downloadsUrl"] = "http://127.0.0.1:8431/missing.json";
            form = new Form1();
            form.Show();

            // The launch button appearing shows that loading ran through to the settings, even
            // after the catalogue failed.
            WaitFor(() => form.launchGameBtn.Visible);
            Assert.Equal(new[] { "The mod list could not be loaded." }, messages);
            Assert.Equal(234, form.downloadsListView.Columns[0].Width);
        }

        [Fact]
        public void PageButtons_SwitchTheTabAndStoreTheNameWidth()
        {
            Start();
            // The first colour marks the page button that is shown, the second the other one.
            Color selected = Color.FromArgb(57, 60, 67), other = Color.FromArgb(47, 49, 54);

            form.downloadsBtn.PerformClick();
            Assert.Equal(1, form.TabControl1.SelectedIndex);
            Assert.Equal(new[] { selected, other }, new[] { form.downloadsBtn.BackColor, form.installedBtn.BackColor });

            // The width is changed while the downloads page is shown; switching back to Installed
            // stores it as the text "234".
            form.downloadsListView.Columns[0].Width = 234;
            form.installedBtn.PerformClick();
            Assert.Equal(0, form.TabControl1.SelectedIndex);
            Assert.Equal(new[] { selected, other }, new[] { form.installedBtn.BackColor, form.downloadsBtn.BackColor });
            Assert.Equal("234", Settings.nameWidth);
        }

        [Fact]
        public void Download_FetchesEachCheckedModIntoADisabledFolder()
        {
            Start();
            form.downloadsBtn.PerformClick();
            form.downloadsListView.Items[0].Checked = true;
            form.downloadsListView.Items[1].Checked = true;
            string[] served;
            // Fetches the served contents separately so they can be compared with what lands on
            // disk.
            using (var client = new WebClient())
            {
                served = new[] { client.DownloadString("http://127.0.0.1:8431/greenshells.pak"), client.DownloadString("http://127.0.0.1:8431/nightsky.pak") };
            }

            form.downloadBtn.PerformClick();

            // Each checked entry goes into a "~" folder named after its file without the
            // extension, so a new mod starts out disabled.
            string[] files = { "~greenshells/greenshells.pak", "~nightsky/nightsky.pak" };
            // ReadWhenWritten yields null while a file is missing or locked, which fails
            // SequenceEqual and keeps WaitFor polling.
            WaitFor(() => files.Select(file => Path.Combine(RomfsPath, file)).Select(ReadWhenWritten).SequenceEqual(served));
            NotifyIcon notifyIcon = TrayIcon(form);
            WaitFor(() => notifyIcon.Visible);
            Assert.Equal("Download Completed", notifyIcon.BalloonTipText);
            Assert.Equal(new[] { "~greenshells", "~nightsky" }, ModFolders());
            Assert.Equal(new[] { "greenshells", "nightsky" }, form.modsListView.Items.Cast<ListViewItem>().Select(item => item.Text));
        }

        /// <summary>
        /// FileNotFoundException, DirectoryNotFoundException and sharing violations all derive from
        /// IOException, so this one catch covers a file that is absent as well as one still open
        /// for writing.
        /// </summary>
        private static string ReadWhenWritten(string path)
        {
            try
            {
                return File.ReadAllText(path);
            }
            catch (IOException) // not there yet, or still being written
            {
                return null;
            }
        }

        [Fact]
        public void Download_ThatFailsSaysSoAndLeavesNoMod()
        {
            Start();
            form.downloadsBtn.PerformClick();
            form.downloadsListView.Items[0].Checked = true;
            // Pointing index 4 at a file the server lacks makes the fetch fail. The message then
            // names the mod without its "~".
            form.downloadsListView.Items[0].SubItems[4].Text = "http://127.0.0.1:8431/missing.pak";

            form.downloadBtn.PerformClick();

            // The failure is reported from the background download, so the test waits for the
            // message.
            WaitFor(() => messages.Count > 0);
            Assert.Equal(new[] { "greenshells could not be downloaded." }, messages);
            Assert.Empty(ModFolders());
            Assert.Empty(form.modsListView.Items);
            Assert.False(TrayIcon(form).Visible);
        }

        [Fact]
        public void Download_SkipsAnEntryWhoseFileNameIsNotPlain()
        {
            Start();
            form.downloadsBtn.PerformClick();
            // This entry's file name climbs out of the mods folder.
            form.downloadsListView.Items[2].Checked = true; // "../escape.pak"

            form.downloadBtn.PerformClick();

            Assert.Empty(ModFolders());
            Assert.Empty(form.modsListView.Items);
            // Only romfs exists in the working folder afterwards, so nothing was written beside
            // it.
            Assert.Equal(new[] { "romfs" }, Directory.GetFileSystemEntries(workDir).Select(Path.GetFileName));
        }

        [Fact]
        public void TickingARow_RenamesItsFolderToEnableOrDisableIt()
        {
            Start("alpha", "!beta", "~gamma", "~!delta");

            // Unchecking puts "~" in front of any "!" prefix and checking removes it, so "beta"
            // becomes "~!beta" and "~!delta" becomes "!delta".
            InstalledRow("alpha").Checked = false;
            InstalledRow("beta").Checked = false;
            InstalledRow("gamma").Checked = true;
            InstalledRow("delta").Checked = true;

            Assert.Equal(new[] { "!delta", "gamma", "~!beta", "~alpha" }, ModFolders());
        }

        [Fact]
        public void Delete_RemovesEachCheckedModWhateverItsPrefix()
        {
            Start("alpha", "!beta", "~gamma");

            // Rows start checked exactly when the mod is enabled, so alpha and !beta are deleted
            // and ~gamma is kept.
            form.deleteBtn.PerformClick();

            Assert.Equal(new[] { "~gamma" }, ModFolders());
            Assert.Equal(new[] { "gamma|Yes|False" }, InstalledRows());
        }

        [Fact]
        public void Prioritize_RenamesADeprioritizedModAndLeavesAPrioritizedOneAlone()
        {
            Start("alpha", "!beta");

            // Acts on the checked rows: "!beta" loses its prefix, and alpha, which has no "!",
            // only produces a message.
            form.promoteBtn.PerformClick();

            Assert.Equal(new[] { "alpha", "beta" }, ModFolders());
            Assert.Equal(new[] { "alpha|Yes|True", "beta|Yes|True" }, InstalledRows());
            Assert.Equal(new[] { "alpha is already prioritized." }, messages);
        }

        [Fact]
        public void Deprioritize_RenamesAPrioritizedModAndLeavesADeprioritizedOneAlone()
        {
            Start("alpha", "!beta");

            form.deprioritizeBtn.PerformClick();

            Assert.Equal(new[] { "!alpha", "!beta" }, ModFolders());
            Assert.Equal(new[] { "alpha|No|True", "beta|No|True" }, InstalledRows());
            Assert.Equal(new[] { "beta is already deprioritized." }, messages);
        }

        [Fact]
        public void VerifyAssets_RemovesOldGameFilesAndRejectsAWrongRomSoThatTheNextClickAsksAgain()
        {
            Start();
            // A unique name in the temp folder keeps the ROM outside the working folder; finally
            // removes it even if the click throws.
            string rom = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".z64");
            File.WriteAllText(rom, "not the game");
            string[] oldGameFiles = { "nx.zip", "SDL2.dll", "sm64.exe", "romfs/!!base.pak" };
            foreach (string file in oldGameFiles)
            {
                File.WriteAllText(Path.Combine(workDir, file), "old");
            }
            // Set before the click so that the ROM prompt resolves to this file.
            fileToOpen = rom;

            try
            {
                form.romCheckBtn.PerformClick();
            }
            finally
            {
                File.Delete(rom);
            }

            // The first message is the prompt and the second the rejection of the wrong content.
            Assert.Equal(new[] { "Please select your legally obtained US ROM file.", "The selected ROM file is incorrect." }, messages);
            Assert.False(File.Exists(Path.Combine(workDir, "baserom.us.z64")));
            Assert.False(Settings.seletectedRom);
            Assert.Equal(new[] { false, true, false }, new[] { form.verifiedLabel.Visible, form.unverifiedLabel.Visible, form.launchGameBtn.Visible });
            // The old game files are removed even though the ROM is rejected.
            Assert.DoesNotContain(oldGameFiles, file => File.Exists(Path.Combine(workDir, file)));
        }

        [Fact]
        public void VerifyAssets_WithNoRomChosenSaysSo()
        {
            Start();

            form.romCheckBtn.PerformClick();

            // With no file chosen, the prompt is followed by this message instead of a check.
            Assert.Equal(new[] { "Please select your legally obtained US ROM file.", "No ROM file selected." }, messages);
            Assert.False(Settings.seletectedRom);
        }

        [Fact]
        public void CreateMD5Sum_IsTheUpperCaseHexOfTheFilesMd5()
        {
            string file = Path.Combine(workDir, "rom.z64");
            File.WriteAllText(file, "abc");

            // The MD5 of "abc" as uppercase hex with no separators.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", VerifyRom.CreateMD5Sum(file));
        }

        [Fact]
        public void LaunchGame_StartsTheGameFromTheWorkingFolder()
        {
            Settings.seletectedRom = true; // the state after Verify Assets accepted the ROM
            // A game executable from the test output is copied in; when it starts it writes
            // sm64.log.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sm64.exe"), Path.Combine(workDir, "sm64.exe"));
            Start("alpha", "~gamma");
            Assert.True(form.launchGameBtn.Visible);
            // The game must still start from the working folder after the current directory has
            // moved away.
            Directory.SetCurrentDirectory(Path.GetTempPath()); // as a file dialog may leave it

            form.launchGameBtn.PerformClick();

            string log = Path.Combine(workDir, "sm64.log");
            WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == 2);
            // Only alpha is listed, because ~gamma is disabled.
            Assert.Equal(new[] { "started", "enabled: alpha" }, File.ReadAllLines(log));
        }

        [Fact]
        public void LaunchGame_WithoutTheGameSaysItWasNotFound()
        {
            Settings.seletectedRom = true;
            Start();

            form.launchGameBtn.PerformClick();

            // No sm64.exe was copied in, so the launch finds nothing.
            Assert.Equal(new[] { "sm64.exe was not found." }, messages);
        }

        [Fact]
        public void Main_SavesTheSettingsThatTheNextStartReads()
        {
            // Saving first overwrites any user values left stored by an earlier test.
            Settings.Save(); // nothing left from an earlier run
            Directory.CreateDirectory(RomfsPath);
            // The timer ticks on the message loop that Program.Main runs. Once the catalogue has
            // loaded, it sets the flag and the width and stores the width through the Installed
            // button. Closing the form then ends Main.
            var leave = new System.Windows.Forms.Timer { Interval = 50 };
            leave.Tick += (sender, e) =>
            {
                Form1 running = Application.OpenForms.OfType<Form1>().SingleOrDefault();
                if (running != null && running.downloadsListView.Items.Count > 0)
                {
                    leave.Stop();
                    Settings.seletectedRom = true;
                    running.downloadsListView.Columns[0].Width = 234;
                    running.installedBtn.PerformClick();
                    running.Close();
                }
            };
            leave.Start();

            Program.Main();
            leave.Dispose();
            // Overwriting the values in memory and then reloading proves that they came back from
            // what was saved.
            Settings.seletectedRom = false;
            Settings.nameWidth = "";
            Settings.Reload();

            Assert.True(Settings.seletectedRom);
            Assert.Equal("234", Settings.nameWidth);
            // Called again after Reload, before the second start reads the saved settings.
            PointSettingsAtPortal();
            Start();
            Assert.Equal(234, form.downloadsListView.Columns[0].Width);
            Assert.True(form.launchGameBtn.Visible);
        }
    }
}
