/*
 * Holds every designer control of Form1 behind a property, and the setters of the interactive ones
 * keep the form's event handlers tied to whichever control is currently stored.
 * InitializeComponent, in the other half of this partial class, creates each control and assigns
 * it through these properties. The handlers (romCheckBtn_Click, modsListView_Checked,
 * downloadBtn_Click and the rest) are therefore attached at that moment, before Form1_Load runs.
 * Each setter first detaches its handlers from the old control, then stores the new value, then
 * attaches them to it. A control replaced later stops raising the form's handlers, and assigning
 * null leaves nothing attached. The plain properties only store their control for the handlers and
 * layout code to read.
 */
using System;
using System.Windows.Forms;

namespace sm64nxBuilder
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Backing store for romCheckBtn; stays null until InitializeComponent assigns the button
        /// through the property below.
        /// </summary>
        private System.Windows.Forms.Button _romCheckBtn;

        internal virtual System.Windows.Forms.Button romCheckBtn
        {
            get
            {
                return _romCheckBtn;
            }

            // Synchronized makes the setter lock on the form instance, so two assignments cannot
            // interleave their detach, store and attach steps; the getter takes no lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The handler delegate is built once so the same delegate is removed from the old
                // button and added to the new one; on the first assignment only the add happens
                // because the field is still null.
                EventHandler eventHandler = romCheckBtn_Click;
                if (_romCheckBtn != null)
                {
                    // Without this removal the replaced button would still run romCheckBtn_Click,
                    // which copies, hashes, downloads and extracts files in the form's directory.
                    _romCheckBtn.Click -= eventHandler;
                }
                _romCheckBtn = value;
                // Assigning null leaves no button subscribed, so romCheckBtn_Click then cannot be
                // reached from the UI.
                if (_romCheckBtn != null)
                {
                    _romCheckBtn.Click += eventHandler;
                }
            }
        }

        private System.Windows.Forms.Button _launchGameBtn;

        /// <summary>
        /// Wraps the button that starts sm64.exe; the designer creates it hidden, and Form1_Load
        /// and romCheckBtn_Click show it once the ROM is marked verified.
        /// </summary>
        internal virtual System.Windows.Forms.Button launchGameBtn
        {
            get
            {
                return _launchGameBtn;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same detach, store, attach order as romCheckBtn, so launchGameBtn_Click follows
                // the newly assigned button and leaves the old one.
                EventHandler eventHandler = launchGameBtn_Click;
                if (_launchGameBtn != null)
                {
                    _launchGameBtn.Click -= eventHandler;
                }
                _launchGameBtn = value;
                if (_launchGameBtn != null)
                {
                    _launchGameBtn.Click += eventHandler;
                }
            }
        }

        private System.Windows.Forms.ListView _modsListView;

        /// <summary>
        /// List of installed mods, one item per folder under romfs; column 0 is the folder name
        /// with its leading marks removed and column 1 is the Yes/No prioritized text.
        /// </summary>
        internal virtual System.Windows.Forms.ListView modsListView
        {
            get
            {
                return _modsListView;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // ItemChecked is hooked here rather than in Form1_Load, so Checked values that
                // Form1_Load sets on each item already reach modsListView_Checked, which renames
                // folders between name and ~name, and between !name and ~!name. Example: folder
                // foo is set checked; the handler looks for ~foo and ~!foo, finds neither, and
                // renames nothing.
                ItemCheckedEventHandler eventHandler = modsListView_Checked;
                if (_modsListView != null)
                {
                    _modsListView.ItemChecked -= eventHandler;
                }
                _modsListView = value;
                if (_modsListView != null)
                {
                    _modsListView.ItemChecked += eventHandler;
                }
            }
        }
        /// <summary>
        /// Column 0 of modsListView, the mod folder name; no event is attached, so the setter only
        /// stores the value.
        /// </summary>
        private System.Windows.Forms.ColumnHeader _installedName;

        internal virtual System.Windows.Forms.ColumnHeader installedName
        {
            get
            {
                return _installedName;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _installedName = value;
            }
        }

        /// <summary>
        /// Shown together with launchGameBtn, in place of unverifiedLabel, whenever the
        /// seletectedRom setting is true at load or a ROM passes the hash check.
        /// </summary>
        private System.Windows.Forms.Label _verifiedLabel;

        internal virtual System.Windows.Forms.Label verifiedLabel
        {
            get
            {
                return _verifiedLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _verifiedLabel = value;
            }
        }

        /// <summary>
        /// Tab 0 is installedTabPage and tab 1 is downloadsTabPage, in the order
        /// InitializeComponent adds them; installedBtn_Click and downloadsBtn_Click switch by those
        /// indexes, so reordering the pages changes which button shows which list.
        /// </summary>
        private System.Windows.Forms.TabControl _TabControl1;

        internal virtual System.Windows.Forms.TabControl TabControl1
        {
            get
            {
                return _TabControl1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TabControl1 = value;
            }
        }

        private System.Windows.Forms.TabPage _installedTabPage;

        internal virtual System.Windows.Forms.TabPage installedTabPage
        {
            get
            {
                return _installedTabPage;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _installedTabPage = value;
            }
        }

        private System.Windows.Forms.TabPage _downloadsTabPage;

        internal virtual System.Windows.Forms.TabPage downloadsTabPage
        {
            get
            {
                return _downloadsTabPage;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _downloadsTabPage = value;
            }
        }

        /// <summary>
        /// Download progress as a whole percent: client_ProgressChanged truncates
        /// received/total*100, so 512 of 2048 bytes shows 25, and client_DownloadCompleted resets
        /// it to 0 only when it reached 100. With several checked mods downloading at once, every
        /// WebClient writes to this same bar.
        /// </summary>
        private System.Windows.Forms.ProgressBar _ProgressBar1;

        internal virtual System.Windows.Forms.ProgressBar ProgressBar1
        {
            get
            {
                return _ProgressBar1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ProgressBar1 = value;
            }
        }

        private System.Windows.Forms.Button _downloadBtn;

        internal virtual System.Windows.Forms.Button downloadBtn
        {
            get
            {
                return _downloadBtn;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // downloadBtn_Click is attached here; it starts one WebClient per checked row of
                // downloadsListView.
                EventHandler eventHandler = downloadBtn_Click;
                if (_downloadBtn != null)
                {
                    _downloadBtn.Click -= eventHandler;
                }
                _downloadBtn = value;
                if (_downloadBtn != null)
                {
                    _downloadBtn.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Catalogue filled in Form1_Load from the downloads JSON; each row holds name, then id,
        /// type, author and download as subitems 1 to 4. downloadBtn_Click reads subitem 1 as the
        /// .pak file name and subitem 4 as the URL. No handler is attached, so only the check boxes
        /// carry user input.
        /// </summary>
        private System.Windows.Forms.ListView _downloadsListView;

        internal virtual System.Windows.Forms.ListView downloadsListView
        {
            get
            {
                return _downloadsListView;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _downloadsListView = value;
            }
        }
        /// <summary>
        /// Column 0 of downloadsListView; installedBtn_Click saves its width to the nameWidth
        /// setting, and Form1_Load restores it when that setting is not empty.
        /// </summary>
        private System.Windows.Forms.ColumnHeader _downloadsName;

        internal virtual System.Windows.Forms.ColumnHeader downloadsName
        {
            get
            {
                return _downloadsName;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _downloadsName = value;
            }
        }

        /// <summary>
        /// Headed File Name; holds the id field, which downloadBtn_Click uses as the .pak file name
        /// and, with .pak removed, as the romfs folder name.
        /// </summary>
        private System.Windows.Forms.ColumnHeader _downloadsID;

        internal virtual System.Windows.Forms.ColumnHeader downloadsID
        {
            get
            {
                return _downloadsID;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _downloadsID = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _downloadsType;

        internal virtual System.Windows.Forms.ColumnHeader downloadsType
        {
            get
            {
                return _downloadsType;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _downloadsType = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _downloadsAuthor;

        internal virtual System.Windows.Forms.ColumnHeader downloadsAuthor
        {
            get
            {
                return _downloadsAuthor;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _downloadsAuthor = value;
            }
        }
        /// <summary>
        /// Column 4 of downloadsListView, given width 0 in InitializeComponent so the download URL
        /// stays in the row without showing.
        /// </summary>
        private System.Windows.Forms.ColumnHeader _downloadsSource;

        internal virtual System.Windows.Forms.ColumnHeader downloadsSource
        {
            get
            {
                return _downloadsSource;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _downloadsSource = value;
            }
        }
        /// <summary>
        /// Top bar holding the title label and PictureBox1; no event is attached.
        /// </summary>
        private System.Windows.Forms.Panel _Panel1;

        internal virtual System.Windows.Forms.Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
        {
            get
            {
                return _Panel2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        /// <summary>
        /// downloadsBtn_Click selects tab 1 and swaps the two background colours with installedBtn.
        /// </summary>
        private System.Windows.Forms.Button _downloadsBtn;

        internal virtual System.Windows.Forms.Button downloadsBtn
        {
            get
            {
                return _downloadsBtn;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = downloadsBtn_Click;
                if (_downloadsBtn != null)
                {
                    _downloadsBtn.Click -= eventHandler;
                }
                _downloadsBtn = value;
                if (_downloadsBtn != null)
                {
                    _downloadsBtn.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// installedBtn_Click selects tab 0, saves the downloads name column width and appends a
        /// Yes subitem to every row of modsListView.
        /// </summary>
        private System.Windows.Forms.Button _installedBtn;

        internal virtual System.Windows.Forms.Button installedBtn
        {
            get
            {
                return _installedBtn;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = installedBtn_Click;
                if (_installedBtn != null)
                {
                    _installedBtn.Click -= eventHandler;
                }
                _installedBtn = value;
                if (_installedBtn != null)
                {
                    _installedBtn.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Left strip docked to the form edge that holds installedBtn and downloadsBtn.
        /// </summary>
        private System.Windows.Forms.Panel _Panel3;

        internal virtual System.Windows.Forms.Panel Panel3
        {
            get
            {
                return _Panel3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        private System.Windows.Forms.Label _Label8;

        internal virtual System.Windows.Forms.Label Label8
        {
            get
            {
                return _Label8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }
        /// <summary>
        /// Visible by default in the designer and hidden once verification succeeds or the
        /// seletectedRom setting is already true at load.
        /// </summary>
        private System.Windows.Forms.Label _unverifiedLabel;

        internal virtual System.Windows.Forms.Label unverifiedLabel
        {
            get
            {
                return _unverifiedLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _unverifiedLabel = value;
            }
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        /// <summary>
        /// The three handlers are cached up front so click, mouse enter and mouse leave always move
        /// together from the old picture box to the new one. Enter and leave switch the form cursor
        /// between Hand and Default, and the click opens a web address through Process.Start.
        /// </summary>
        private System.Windows.Forms.PictureBox _PictureBox1;

        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = PictureBox1_Click;
                EventHandler eventHandler2 = PictureBox1_MouseEnter;
                EventHandler eventHandler3 = PictureBox1_MouseLeave;
                if (_PictureBox1 != null)
                {
                    _PictureBox1.Click -= eventHandler;
                    _PictureBox1.MouseEnter -= eventHandler2;
                    _PictureBox1.MouseLeave -= eventHandler3;
                }
                _PictureBox1 = value;
                if (_PictureBox1 != null)
                {
                    _PictureBox1.Click += eventHandler;
                    _PictureBox1.MouseEnter += eventHandler2;
                    _PictureBox1.MouseLeave += eventHandler3;
                }
            }
        }

        /// <summary>
        /// deleteBtn_Click removes the romfs folder for each checked mod under any of its four
        /// names: plain, !, ~ and ~!.
        /// </summary>
        private System.Windows.Forms.Button _deleteBtn;

        internal virtual System.Windows.Forms.Button deleteBtn
        {
            get
            {
                return _deleteBtn;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = deleteBtn_Click;
                if (_deleteBtn != null)
                {
                    _deleteBtn.Click -= eventHandler;
                }
                _deleteBtn = value;
                if (_deleteBtn != null)
                {
                    _deleteBtn.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Receives its text in Form1_Load; it is created with the components container, so Dispose
        /// releases it along with the other tooltips.
        /// </summary>
        private System.Windows.Forms.ToolTip _deleteToolTip;

        internal virtual System.Windows.Forms.ToolTip deleteToolTip
        {
            get
            {
                return _deleteToolTip;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _deleteToolTip = value;
            }
        }
        /// <summary>
        /// promoteBtn_Click renames !name back to name and sets column 1 to Yes; a checked mod with
        /// no !name folder gets a message instead.
        /// </summary>
        private System.Windows.Forms.Button _promoteBtn;

        internal virtual System.Windows.Forms.Button promoteBtn
        {
            get
            {
                return _promoteBtn;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = promoteBtn_Click;
                if (_promoteBtn != null)
                {
                    _promoteBtn.Click -= eventHandler;
                }
                _promoteBtn = value;
                if (_promoteBtn != null)
                {
                    _promoteBtn.Click += eventHandler;
                }
            }
        }
        /// <summary>
        /// deprioritizeBtn_Click renames name to !name and sets column 1 to No; a checked mod with
        /// no plain name folder gets a message instead.
        /// </summary>
        private System.Windows.Forms.Button _deprioritizeBtn;

        internal virtual System.Windows.Forms.Button deprioritizeBtn
        {
            get
            {
                return _deprioritizeBtn;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = deprioritizeBtn_Click;
                if (_deprioritizeBtn != null)
                {
                    _deprioritizeBtn.Click -= eventHandler;
                }
                _deprioritizeBtn = value;
                if (_deprioritizeBtn != null)
                {
                    _deprioritizeBtn.Click += eventHandler;
                }
            }
        }
        /// <summary>
        /// Column 1 of modsListView; Form1_Load derives its Yes/No text from a leading ! on the
        /// folder name (! means No), and the promote and deprioritize handlers rewrite it.
        /// </summary>
        private System.Windows.Forms.ColumnHeader _Prioritized;

        internal virtual System.Windows.Forms.ColumnHeader Prioritized
        {
            get
            {
                return _Prioritized;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Prioritized = value;
            }
        }

        /// <summary>
        /// Form1_Load sets the tooltip text on both promoteBtn and deprioritizeBtn through this one
        /// tooltip.
        /// </summary>
        private System.Windows.Forms.ToolTip _prioritizeToolTip;

        internal virtual System.Windows.Forms.ToolTip prioritizeToolTip
        {
            get
            {
                return _prioritizeToolTip;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _prioritizeToolTip = value;
            }
        }
        /// <summary>
        /// Created in InitializeComponent with the components container, like the other two
        /// tooltips.
        /// </summary>
        private System.Windows.Forms.ToolTip _deprioritizeToolTip;

        internal virtual System.Windows.Forms.ToolTip deprioritizeToolTip
        {
            get
            {
                return _deprioritizeToolTip;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _deprioritizeToolTip = value;
            }
        }
    }
}
