/*
 * Runs the main borderless window, which shows a connected device's media as a tree, a track list
 * or an image grid and starts exports from menus. Load runs start-up checks in order: single
 * instance, iTunes present and recent enough, the device service, then shareware expiry. It exits
 * the process on the first failure. Device connect and disconnect events are marshalled onto the
 * UI thread to update cmbDevice, and a change of selection there sets _device and reloads. A tree
 * selection picks the view from the node's Tag. Closing waits while _exporting is set, and the
 * photo thread started in Load is stopped through _stop and joined in FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.ServiceProcess;
using IPod;
using iTunesCom;
using ValbeTix;

namespace iTransfer
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Entry points of the native MediaPlayer.dll, each taking or returning plain values as
        /// declared here.
        /// </summary>
        [DllImport("MediaPlayer.dll")]
        public static extern long InitMediaPlayer();
        [DllImport("MediaPlayer.dll")]
        public static extern long PlayMediaFile(String strFilename);
        [DllImport("MediaPlayer.dll")]
        public static extern long StopPlayingWindow();
        [DllImport("MediaPlayer.dll")]
        public static extern long OwnDeleteFile(String strFilename);
        /// <summary>
        /// Public image indexes for the node kinds, numbered 0 to 5 in this order.
        /// </summary>
        public const int ImageIndex_Album      = 0;
        public const int ImageIndex_Artist     = 1;
        public const int ImageIndex_Genre      = 2;
        public const int ImageIndex_Playlist   = 3;
        public const int ImageIndex_PhotoAlbum = 4;
        public const int ImageIndex_Group      = 5;

        /// <summary>
        /// Used together with ReleaseCapture in pnlTop_MouseDown to let Windows drag the
        /// captionless window.
        /// </summary>
        private const int WM_SYSCOMMAND        = 0x0112;
        private const int SC_DRAGMOVE          = 0xF012;

        /// <summary>
        /// The device currently chosen in cmbDevice; only cmbDevice_SelectedIndexChanged assigns
        /// it, and it becomes null when the selection is cleared.
        /// </summary>
        private Device _device;
        private TreeNode _nodeVoiceMemos;
        private TreeNode _nodeCameraRoll;
        private TreeNode _nodePhoto;
        /// <summary>
        /// Set by FormMain_FormClosing to ask a running export to stop.
        /// </summary>
        private bool _cancel;
        private bool _loading;
        /// <summary>
        /// Read by the closing logic: while true, closing is refused and retried by a timer.
        /// </summary>
        private bool _exporting;
        /// <summary>
        /// Gates the iTunes property; while false, that property returns null and no iTunes object
        /// is created.
        /// </summary>
        private bool _toiTunes;
        private iTunes _iTunes;
        private bool _closing;
        /// <summary>
        /// Assigned from configAnio in FormMain_Load; every setting the form reads goes through
        /// this reference afterwards.
        /// </summary>
        private Config _config;
        private Thread _photoThread;
        /// <summary>
        /// Set to true in FormMain_FormClosed just before _photoThread is joined.
        /// </summary>
        private bool _stop;

        private IContainer components;
        private JcPanel pnlTop;
        private JcPanel pnlBottom;
        private JcSplitter sp1;
        private JcSplitter sp2;
        private JcSplitContainer sc;
        private JcTreeView tv;
        private System.Windows.Forms.Timer timerRoll;
        private ContextMenuStrip cmsTreeView;
        private ContextMenuStrip cmsImageView;
        private ToolStripMenuItem miExportAllMedia;
        private ToolStripMenuItem miExportSelectedPhotoAlbum;
        private ToolStripMenuItem miExportSelectedPhotos;
        private ToolStripSeparator mi1;
        private ToolStripMenuItem miSelectAll;
        private ToolStripMenuItem miInvertSelection;
        private ToolStripMenuItem miClearSelection;
        private ImageList ilTreeView;
        private Config configCucu;
        private MenuStrip ms;
        private ToolStripMenuItem miFile;
        private ToolStripMenuItem miFileExportAllPhotos;
        private ToolStripMenuItem miFileExportSelectedPhotoAlbum;
        private ToolStripMenuItem miFileExportSelectedPhotos;
        private ToolStripSeparator miFile1;
        private ToolStripMenuItem miFileOpenFolder;
        private ToolStripSeparator miFile2;
        private ToolStripMenuItem miFileQuit;
        private ToolStripMenuItem miAdvanced;
        private ToolStripMenuItem miAdvancedOptions;
        private ToolStripMenuItem miHelp;
        private ToolStripMenuItem miHelpHelp;
        private ToolStripSeparator miHelp1;
        private ToolStripMenuItem miHelpAbout;
        private JcPanel pnlHint;
        private JcButton btnStart;
        private JcProgressBar pb;
        private Label lblInfo;
        private JcExceptionDialog ed;
        private ToolStripMenuItem miBuyNow;
        private ToolTip tt;
        private JcComboBox cmbDevice;
        private Label lblSelectIPod;
        private ToolStripMenuItem miExportAllMusic;
        private ToolStripMenuItem miExportAllMovies;
        private ToolStripMenuItem miExportAllPhotos;
        private ToolStripMenuItem miFileExportAllMedia;
        private ToolStripMenuItem miFileExportAllMusic;
        private ToolStripMenuItem miFileExportAllMovies;
        private ToolStripMenuItem miFileExportAllPlaylists;
        private ToolStripMenuItem miFileExportSelectedPlaylist;
        private ToolStripMenuItem miExportAllPlaylists;
        private ToolStripMenuItem miExportSelectedPlaylist;
        private ContextMenuStrip cmsListView;
        private ToolStripMenuItem miExportSelectedTracks;
        private ToolStripSeparator mi2;
        private ToolStripMenuItem miCheckAll;
        private ToolStripMenuItem miInvertCheck;
        private ToolStripMenuItem miClearCheck;
        private ToolStripMenuItem miFileExportSelectedTracks;
        private ToolStripMenuItem miFileExportAllCameraRoll;
        private ToolStripMenuItem miExportAllCameraRoll;
        private JcSplitContainer scImageView;
        private JcImageView iv;
        private JcSplitContainer scListView;
        private JcListView lv;
        private ColumnHeader chName;
        private ColumnHeader chTime;
        private ColumnHeader chArtist;
        private ColumnHeader chAlbum;
        private ColumnHeader chGenre;
        private JcPanel pnlBrowser;
        private JcPanel pnlSize;
        private JcTrackBar tb;
        private PictureBox pbLarge;
        private PictureBox pbSmall;
        private JcPanel pnlGenre;
        private JcPanel pnlGenreTop;
        private JcSplitter spGenre;
        private JcListBox lbGenre;
        private JcPanel pnlAlbum;
        private JcListBox lbAlbum;
        private JcSplitter spAlbum;
        private JcPanel pnlAlbumTop;
        private JcSplitter spBrowser2;
        private JcPanel pnlArtist;
        private JcListBox lbArtist;
        private JcSplitter spArtist;
        private JcPanel pnlArtistTop;
        private JcSplitter spBrowser1;
        private ToolStripMenuItem miAdvancedShowBrowser;
        private Label lblSearch;
        private JcTextBox tbSearch;
        private JcButton btnPlay;
        private CucuShareware swCucu;
        private ToolStripMenuItem miFileOpenFolderMusic;
        private ToolStripMenuItem miFileOpenFolderMovies;
        private ToolStripMenuItem miFileOpenFolderPlaylists;
        private ToolStripMenuItem miFileOpenFolderCameraRoll;
        private ToolStripMenuItem miFileOpenFolderPhotos;
        private ToolStripSeparator mi3;
        private ToolStripMenuItem miCheckSelection;
        private ToolStripMenuItem miUncheckSelection;
        private JcButton btnHideBrowser;
        private JcButton btnShowBrowser;
        private Label lblView;
        private JcPanel pnlSearch;
        private System.Windows.Forms.Timer timerHint;
        private Label lblPlay;
        private Label lblStart;
        private ToolStripMenuItem miFileExportAllPodcasts;
        private ToolStripMenuItem miFileOpenFolderPodcasts;
        private ToolStripMenuItem miExportAllPodcasts;
        private JcButton btnClose;
        private JcButton btnMax;
        private JcButton btnMin;
        private Config configAnio;
        private JcShareware swAnio;
        private JcUpdateDetector ud;
        private LinkLabel llWebsite;
        private ToolStripMenuItem miFileExportAllVoiceMemos;
        private ToolStripMenuItem miFileOpenFolderVoiceMemos;
        private ToolStripMenuItem miExportAllVoiceMemos;
        private ToolStripMenuItem miFileExportAllRingtones;
        private ToolStripMenuItem miFileOpenFolderRingtones;
        private ToolStripMenuItem miExportAllRingtones;
        private ToolStripMenuItem miFileExportAllTVShows;
        private ToolStripMenuItem miFileExportAllAudiobooks;
        private ToolStripMenuItem miFileOpenFolderTVShows;
        private ToolStripMenuItem miFileOpenFolderAudiobooks;
        private ToolStripMenuItem miExportAllTVShows;
        private ToolStripMenuItem miExportAllAudiobooks;
        private ToolStripMenuItem miFileExportAllBooks;
        private ToolStripMenuItem miFileOpenFolderBooks;
        private ToolStripMenuItem miExportAllBooks;

        /// <summary>
        /// Lazily creates a single iTunes instance on first access and reuses it, but only while
        /// _toiTunes is true.
        /// </summary>
        public iTunes iTunes
        {
            get
            {
                if (!_toiTunes)
                {
                    return null;
                }
                if (_iTunes == null)
                {
                    _iTunes = new iTunes();
                }
                return _iTunes;
            }
        }

        public FormMain()
        {
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            // The base handler runs first so its hit-test answer stays in place wherever the
            // cursor is not on the border band.
            base.WndProc(ref m);
            switch (m.Msg)
            {
                // Non-client hit test (0x84): cursor points within 3 pixels of an edge are
                // reported as resize borders, so the captionless window can still be resized.
                // Corners are tested before plain edges. For example, with Left = 100 and Top =
                // 50, a cursor at (102, 51) falls in both the left and top bands and gets
                // HTTOPLEFT. Both MousePosition and the form bounds are in screen coordinates.
                case 0x84:
                {
                    Point p = MousePosition;
                    if (p.X <= Left + 3)
                    {
                        if (p.Y <= Top + 3)
                        {
                            m.Result = (IntPtr)Win32.HTTOPLEFT;
                        }
                        else if (p.Y >= Bottom - 3)
                        {
                            m.Result = (IntPtr)Win32.HTBOTTOMLEFT;
                        }
                        else
                        {
                            m.Result = (IntPtr)Win32.HTLEFT;
                        }
                    }
                    else if (p.X >= Right - 3)
                    {
                        if (p.Y <= Top + 3)
                        {
                            m.Result = (IntPtr)Win32.HTTOPRIGHT;
                        }
                        else if (p.Y >= Bottom - 3)
                        {
                            m.Result = (IntPtr)Win32.HTBOTTOMRIGHT;
                        }
                        else
                        {
                            m.Result = (IntPtr)Win32.HTRIGHT;
                        }
                    }
                    else if (p.Y <= Top + 3)
                    {
                        m.Result = (IntPtr)Win32.HTTOP;
                    }
                    else if (p.Y >= Bottom - 3)
                    {
                        m.Result = (IntPtr)Win32.HTBOTTOM;
                    }
                    break;
                }
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The log is cleared before any start-up step writes to it.
            JcUtility.ClearLog();
            UpdateForm();
            // Language and skin must be set from _config before LoadString and ApplySkin, because
            // both read the current values.
            _config             = configAnio;
            ed.Shareware        = swAnio;
            llWebsite.Text      = "http://www.vendor.example";
            JcLang.Current      = _config.Language;
            JcSkin.Current      = _config.Skin;
            LoadString();
            ApplySkin();
            // A named mutex detects a second instance: if the name already exists, the call sets
            // ERROR_ALREADY_EXISTS and this instance exits after a message.
            Win32.CreateMutex(null, false, "iTransfer");
            if (Win32.GetLastError() == Win32.ERROR_ALREADY_EXISTS)
            {
                MessageBox.Show(string.Format(JcLang.GetString("ProgrameLaunched"), _config.Product));
                Environment.Exit(0);
            }
            // Each prerequisite check ends the whole process with Environment.Exit, so none of the
            // later set-up runs after a failure.
            if (!iTunes.Detect())
            {
                MessageBox.Show(string.Format(JcLang.GetString("iTunesNotFound"), _config.Product), JcLang.GetString("iTunesNotFoundCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Environment.Exit(0);
            }
            if (!iTunes.CheckVersion())
            {
                MessageBox.Show(string.Format(JcLang.GetString("iTunesVersionTooLow"), _config.Product), JcLang.GetString("iTunesVersionTooLowCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Environment.Exit(0);
            }
            if (!StartService("Apple Mobile Device"))
            {
                MessageBox.Show(JcLang.GetString("AppleMobileDeviceNotFoundText"), JcLang.GetString("AppleMobileDeviceNotFoundCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Environment.Exit(0);
            }
            // The shareware step can end the program when expired. When registered, it hides the
            // Buy Now item. Its number limit caps how many rows in lv and images in iv can be
            // selected.
            swAnio.ShowForDate();
            if (swAnio.IsExpired())
            {
                Environment.Exit(0);
            }
            if (swAnio.IsRegistered())
            {
                miBuyNow.Visible = false;
            }
            lv.SelectLimit            = swAnio.GetNumberLimit();
            iv.SelectLimit            = swAnio.GetNumberLimit();
            btnStart.Image            = ImageStart1;
            btnStart.HoverImage       = ImageStart2;
            btnStart.DisableImage     = ImageStart3;
            StartRoll();
            iv.Dimension              = tb.Value;
            tv.Select();
            _stop                     = false;
            // Small photos load on a separate thread. It is joined in FormClosed after _stop is
            // set, so the window's shutdown waits for that thread to return.
            _photoThread              = new Thread(LoadSmallPhotos);
            _photoThread.Start();
            // On first run, up to four backup folders are read line by line from smartpathdb.ini
            // in the roaming application data folder. ReadLine returns null past the end of the
            // file, so a short file leaves the later locations null. FirstRun is cleared whether
            // or not the file exists, so this import is tried only once.
            if (_config.FirstRun)
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "smartpathdb.ini");
                if (File.Exists(path))
                {
                    using (StreamReader reader = new StreamReader(path, Encoding.ASCII))
                    {
                        _config.MusicBackupLocation     = reader.ReadLine();
                        _config.MoviesBackupLocation    = reader.ReadLine();
                        _config.PlaylistsBackupLocation = reader.ReadLine();
                        _config.PhotosBackupLocation    = reader.ReadLine();
                    }
                }
                _config.FirstRun                        = false;
            }
            IPod.Photo.DefImage                         = JcUtility.PlaceHolder;
            // Handlers are attached before Device.Init so that no connect event raised from Init
            // onwards is missed.
            Device.DeviceConnected                      += Device_DeviceConnected;
            Device.DeviceDisconnected                   += Device_DeviceDisconnected;
            Device.Init();
            if (_config.AutoUpdate)
            {
                ud.Start();
            }
            btnPlay.Visible                             = false;
            lblPlay.Visible                             = false;
        }

        /// <summary>
        /// While an export runs, the close is refused and _cancel asks the export to stop. A 100 ms
        /// timer, started by the first refused close only, then keeps retrying Close on the UI
        /// thread until _exporting is false. _closing records that the close came from the user.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an active export blocks closing; otherwise the close proceeds normally.
            if (_exporting)
            {
                if (!_closing)
                {
                    System.Timers.Timer timer       = new System.Timers.Timer(100);
                    // SynchronizingObject makes Elapsed fire through the form's thread, so
                    // timer_Elapsed can read _exporting and call Close directly.
                    timer.SynchronizingObject       = this;
                    timer.Elapsed                   += timer_Elapsed;
                    timer.Start();
                }
                _closing                            = true;
                _cancel                             = true;
                // When timer_Elapsed later calls Close with _exporting false, this handler lets
                // that close through.
                e.Cancel                            = true;
            }
        }

        private void FormMain_Resize(object sender, EventArgs e)
        {
            // The region is rebuilt with 5-pixel rounded corners on every resize, because a region
            // covers only the size it was built for.
            using (GraphicsPath path                = JcUtility.CreateRoundedRectanglePath(new Rectangle(0, 0, Width, Height), 5))
            {
                JcUtility.SetRegion(this, path);
            }
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Device.Uninit();
            _stop = true;
            // Join blocks the UI thread until LoadSmallPhotos returns.
            _photoThread.Join();
        }

        private void llWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(llWebsite.Text);
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void btnMax_Click(object sender, EventArgs e)
        {
            ToggleWindowState();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Double-click on the title panel is detected by hand, comparing against the
                // system double-click time in milliseconds. With a 500 ms setting, a second press
                // 300 ms after the first toggles maximize. A press 600 ms later starts a new drag
                // instead. _lastClick is not updated when a toggle happens.
                if (DateTime.Now - _lastClick < new TimeSpan(0, 0, 0, 0,  _doubleClickTime))
                {
                    ToggleWindowState();
                }
                else
                {
                    _lastClick = DateTime.Now;
                    if (WindowState == FormWindowState.Normal)
                    {
                        // Capture is released so that the drag-move system command sent next can
                        // take over the mouse; the drag is offered only in the Normal state.
                        Win32.ReleaseCapture();
                        Win32.SendMessage(Handle, WM_SYSCOMMAND, SC_DRAGMOVE, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread every 100 ms after a refused close, until the export has
        /// finished; then the timer is released and the window closes.
        /// </summary>
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // While the export is still running, the timer keeps ticking and nothing happens; it
            // is disposed before Close so it cannot fire again.
            if (!_exporting)
            {
                ((System.Timers.Timer)sender).Dispose();
                Close();
            }
        }

        private void Device_DeviceConnected(object sender, DeviceEventArgs e)
        {
            // The event may arrive off the UI thread, so the work runs through cmbDevice.Invoke,
            // which waits for it to finish. Exceptions are logged and rethrown to the caller of
            // Invoke.
            DeviceDelegate t = delegate(Device device)
                {
                    try
                    {
                        lblInfo.Text                 = JcLang.GetString("DeviceConnected");
                        timerHint.Stop();
                        pnlBottom.Text               = JcLang.GetString("DeviceConnected");
                        cmbDevice.Items.Add(device);
                        // Only the first connected device is selected automatically. That change
                        // raises cmbDevice_SelectedIndexChanged, which loads it; devices that
                        // connect later just join the list.
                        if (cmbDevice.SelectedIndex == -1)
                        {
                            cmbDevice.SelectedIndex  = 0;
                        }
                        ed.DeviceInfo                = GetDeviceInfo();
                        JcUtility.Log(ed.DeviceInfo);
                    }
                    catch (Exception ex)
                    {
                        JcUtility.LogException(ex);
                        throw;
                    }
                };
            cmbDevice.Invoke(t, e.Device);
        }

        private void Device_DeviceDisconnected(object sender, DeviceEventArgs e)
        {
            DeviceDelegate t = delegate(Device device)
                {
                    try
                    {
                        // The modal dialog is shown before the list is updated, so the removal
                        // waits until the user dismisses it.
                        FormDisconnected dlg            = new FormDisconnected();
                        dlg.ShowDialog();
                        lblInfo.Text                    = JcLang.GetString("DeviceDisconnected");
                        // Stop followed by Start restarts the hint timer's full interval, so the
                        // disconnect message stays up for the whole delay before timerHint_Tick
                        // clears it.
                        timerHint.Stop();
                        timerHint.Start();
                        pnlBottom.Text                  = JcLang.GetString("DeviceDisconnected");
                        // The selection is cleared before removing the device, so
                        // SelectedIndexChanged sets _device to null rather than leaving it on a
                        // removed entry. If other devices remain, the first one is then selected
                        // and loaded.
                        cmbDevice.SelectedIndex         = -1;
                        cmbDevice.Items.Remove(device);
                        if (cmbDevice.Items.Count > 0)
                        {
                            cmbDevice.SelectedIndex     = 0;
                        }
                        UpdateForm();
                        ed.DeviceInfo                   = GetDeviceInfo();
                        JcUtility.Log(ed.DeviceInfo);
                    }
                    catch (Exception ex)
                    {
                        JcUtility.LogException(ex);
                        throw;
                    }
                };
            cmbDevice.Invoke(t, e.Device);
        }

        private void cmbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as cast yields null when nothing is selected, and LoadDevice runs only when the
            // chosen device actually differs from _device. The exception dialog's device info is
            // refreshed either way.
            Device device = cmbDevice.SelectedItem as Device;
            if (device != _device)
            {
                _device = device;
                LoadDevice();
            }
            ed.DeviceInfo = GetDeviceInfo();
            JcUtility.Log(ed.DeviceInfo);
        }

        private void timerRoll_Tick(object sender, EventArgs e)
        {
            // The roll started by StartRoll in Load ends on the timer's first tick.
            StopRoll();
        }

        private void timerHint_Tick(object sender, EventArgs e)
        {
            // One-shot hint: after one tick the timer stops, the status text is cleared and the
            // form state is refreshed.
            timerHint.Stop();
            lblInfo.Text = "";
            UpdateForm();
        }

        #region 菜单、按钮事件

        /// <summary>
        /// The handlers in this region only forward to the export, folder and dialog methods. Most
        /// single-category exports receive true, while ExportAllMedia and ExportAllPlaylists take
        /// no argument.
        /// </summary>
        private void miFileExportAllMedia_Click(object sender, EventArgs e)
        {
            ExportAllMedia();
        }

        private void miFileExportAllMusic_Click(object sender, EventArgs e)
        {
            ExportAllMusic(true);
        }

        private void miFileExportAllMovies_Click(object sender, EventArgs e)
        {
            ExportAllMovies(true);
        }

        private void miFileExportAllTVShows_Click(object sender, EventArgs e)
        {
            ExportAllTVShows(true);
        }

        private void miFileExportAllPodcasts_Click(object sender, EventArgs e)
        {
            ExportAllPodcasts(true);
        }

        private void miFileExportAllAudiobooks_Click(object sender, EventArgs e)
        {
            ExportAllAudiobooks(true);
        }

        private void miFileExportAllBooks_Click(object sender, EventArgs e)
        {
            ExportAllBooks(true);
        }

        private void miFileExportAllRingtones_Click(object sender, EventArgs e)
        {
            ExportAllRingtones(true);
        }

        private void miFileExportAllPlaylists_Click(object sender, EventArgs e)
        {
            ExportAllPlaylists();
        }

        private void miFileExportAllVoiceMemos_Click(object sender, EventArgs e)
        {
            ExportAllVoiceMemos(true);
        }

        private void miFileExportAllCameraRoll_Click(object sender, EventArgs e)
        {
            ExportAllCameraRoll(true);
        }

        private void miFileExportAllPhotos_Click(object sender, EventArgs e)
        {
            ExportAllPhotos(true);
        }

        private void miFileExportSelectedPlaylist_Click(object sender, EventArgs e)
        {
            ExportSelectedPlaylist();
        }

        private void miFileExportSelectedPhotoAlbum_Click(object sender, EventArgs e)
        {
            ExportSelectedPhotoAlbum();
        }

        private void miFileExportSelectedTracks_Click(object sender, EventArgs e)
        {
            ExportSelectedTracks();
        }

        private void miFileExportSelectedPhotos_Click(object sender, EventArgs e)
        {
            ExportSelectedPhotos();
        }

        /// <summary>
        /// One handler serves every Open Folder item and chooses the configured location by
        /// comparing sender against each item; a sender matching none of them does nothing.
        /// </summary>
        private void miFileOpenBackupFolder_Click(object sender, EventArgs e)
        {
            if (sender == miFileOpenFolderMusic)
            {
                ShowFolder(_config.MusicBackupLocation);
            }
            else if (sender == miFileOpenFolderMovies)
            {
                ShowFolder(_config.MoviesBackupLocation);
            }
            else if (sender == miFileOpenFolderTVShows)
            {
                ShowFolder(_config.TVShowsBackupLocation);
            }
            else if (sender == miFileOpenFolderPodcasts)
            {
                ShowFolder(_config.PodcastsBackupLocation);
            }
            else if (sender == miFileOpenFolderAudiobooks)
            {
                ShowFolder(_config.AudiobooksBackupLocation);
            }
            else if (sender == miFileOpenFolderBooks)
            {
                ShowFolder(_config.BooksBackupLocation);
            }
            else if (sender == miFileOpenFolderRingtones)
            {
                ShowFolder(_config.RingtonesBackupLocation);
            }
            else if (sender == miFileOpenFolderPlaylists)
            {
                ShowFolder(_config.PlaylistsBackupLocation);
            }
            else if (sender == miFileOpenFolderVoiceMemos)
            {
                ShowFolder(_config.VoiceMemosBackupLocation);
            }
            else if (sender == miFileOpenFolderCameraRoll)
            {
                ShowFolder(_config.CameraRollBackupLocation);
            }
            else if (sender == miFileOpenFolderPhotos)
            {
                ShowFolder(_config.PhotosBackupLocation);
            }
        }

        private void miFileQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void miAdvancedShowBrowser_Click(object sender, EventArgs e)
        {
            ToggleBrowser();
        }

        private void miAdvancedOptions_Click(object sender, EventArgs e)
        {
            // Language and skin are reread from _config, the same object handed to the dialog, and
            // reapplied only when the dialog returns OK.
            using (FormOptions dlg = new FormOptions(_config))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    JcLang.Current  = _config.Language;
                    JcSkin.Current  = _config.Skin;
                    LoadString();
                    ApplySkin();
                }
            }
        }

        private void miHelpHelp_Click(object sender, EventArgs e)
        {
            // The help file is opened through the shell: a .chm named after _config.BriefProduct
            // in the application folder.
            System.Diagnostics.Process.Start(Path.Combine(JcUtility.GetAppDir(), _config.BriefProduct + ".chm"));
        }

        private void miHelpAbout_Click(object sender, EventArgs e)
        {
            using (JcFormAbout dlg = new JcFormAbout())
            {
                dlg.Shareware       = swAnio;
                dlg.ShowDialog();
            }
            // Registration is checked again after the dialog, because registering from the About
            // box should hide Buy Now at once.
            if (swAnio.IsRegistered())
            {
                miBuyNow.Visible    = false;
            }
        }

        private void miBuyNow_Click(object sender, EventArgs e)
        {
            swAnio.ShowTrial();
            if (swAnio.IsRegistered())
            {
                miBuyNow.Visible = false;
            }
        }

        private void btnHideBrowser_Click(object sender, EventArgs e)
        {
            // The two buttons act as one toggle: clicking the button that is already checked does
            // nothing, and clicking the other one flips the browser.
            if (!btnHideBrowser.Checked)
            {
                ToggleBrowser();
            }
        }

        private void btnShowBrowser_Click(object sender, EventArgs e)
        {
            if (!btnShowBrowser.Checked)
            {
                ToggleBrowser();
            }
        }
        #endregion

        /// <summary>
        /// Time of the last title-panel press that was not part of a double-click; MinValue makes
        /// the very first press a single click.
        /// </summary>
        private DateTime _lastClick = DateTime.MinValue;
        /// <summary>
        /// System double-click interval in milliseconds, read once when the form is constructed.
        /// </summary>
        private int _doubleClickTime = Win32.GetDoubleClickTime();

        private void tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            JcUtility.Log(string.Format("FormMain.tv_AfterSelect SelectedNode: {0}, Genre: {1}, Artist: {2}, Album: {3}", tv.SelectedNode, GetSelectedItem(lbGenre), GetSelectedItem(lbArtist), GetSelectedItem(lbAlbum)));
            // The search handler is detached while the box is cleared, so clearing does not
            // trigger a search on the old view.
            tbSearch.TextChanged -= new System.EventHandler(this.tbSearch_TextChanged);
            tbSearch.Clear();
            tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            btnPlay.Enabled = false;
            // The browser is disabled by default; only the category branches below turn it back on
            // with their configured visibility.
            DisableBrowser();
            if (tv.SelectedNode != null)
            {
                // The Tag decides the view. A List of strings is the camera roll and an Album is a
                // photo album, both shown in the image grid. Everything else goes to the track
                // list: a PlaylistBase's tracks, a category name string, or a List of TrackBase.
                if (tv.SelectedNode.Tag is List<string>)
                {
                    scListView.Visible = false;
                    scImageView.Visible = true;
                    FillCameraRoll(tv.SelectedNode.Tag as List<string>);
                    ShowFileStatus(iv);
                }
                else if (tv.SelectedNode.Tag is Album)
                {
                    scListView.Visible = false;
                    scImageView.Visible = true;
                    FillPhotos(tv.SelectedNode.Tag as Album);
                    ShowFileStatus(iv);
                }
                else
                {
                    scImageView.Visible = false;
                    scListView.Visible = true;
                    if (tv.SelectedNode.Tag is PlaylistBase)
                    {
                        FillTracks((tv.SelectedNode.Tag as PlaylistBase).Tracks);
                    }
                    else if (tv.SelectedNode.Tag.Equals("Music"))
                    {
                        EnableBrowser(_config.ShowMusicBrowser);
                        FillBrowser(_device.TrackDatabase.MusicAlbums);
                    }
                    else if (tv.SelectedNode.Tag.Equals("Movies"))
                    {
                        EnableBrowser(_config.ShowMoviesBrowser);
                        FillBrowser(_device.TrackDatabase.MovieAlbums);
                    }
                    else if (tv.SelectedNode.Tag.Equals("TVShows"))
                    {
                        EnableBrowser(_config.ShowTVShowsBrowser);
                        FillBrowser(_device.TrackDatabase.TVShowAlbums);
                    }
                    else if (tv.SelectedNode.Tag.Equals("Podcasts"))
                    {
                        EnableBrowser(_config.ShowPodcastsBrowser);
                        FillBrowser(_device.TrackDatabase.PodcastAlbums);
                    }
                    else if (tv.SelectedNode.Tag.Equals("Audiobooks"))
                    {
                        EnableBrowser(_config.ShowAudiobooksBrowser);
                        FillBrowser(_device.TrackDatabase.AudiobookAlbums);
                    }
                    else if (tv.SelectedNode.Tag.Equals("Books"))
                    {
                        EnableBrowser(_config.ShowBooksBrowser);
                        FillBrowser(_device.TrackDatabase.BookAlbums);
                    }
                    else if (tv.SelectedNode.Tag.Equals("Ringtones"))
                    {
                        // Ringtones are looked up under the fixed key "*|*|*" and listed directly,
                        // without a browser.
                        FillTracks(_device.TrackDatabase.Ringtones["*|*|*"]);
                    }
                    else if (tv.SelectedNode.Tag.Equals("Playlists"))
                    {
                        // The Playlists node itself lists every track in the database.
                        FillTracks(_device.TrackDatabase.Tracks);
                    }
                    else if (tv.SelectedNode.Tag is List<TrackBase>)
                    {
                        FillTracks(tv.SelectedNode.Tag as List<TrackBase>);
                    }
                    // The status line is filled from whichever view was just shown.
                    ShowFileStatus(lv);
                }
            }
            UpdateForm();
        }

        private void DisableBrowser()
        {
            // Menu item and both buttons are disabled and unchecked together, and the browser side
            // of scListView is collapsed.
            miAdvancedShowBrowser.Enabled               = false;
            btnHideBrowser.Enabled                      = false;
            btnShowBrowser.Enabled                      = false;
            miAdvancedShowBrowser.Checked               = false;
            btnHideBrowser.Checked                      = false;
            btnShowBrowser.Checked                      = false;
            CollapseSplitContainer(scListView, true);
        }

        private void EnableBrowser(bool show)
        {
            // The three controls are kept consistent: the menu item and the show button mirror
            // show, and the hide button holds the opposite. The split container is collapsed
            // exactly when show is false.
            miAdvancedShowBrowser.Enabled               = true;
            btnHideBrowser.Enabled                      = true;
            btnShowBrowser.Enabled                      = true;
            miAdvancedShowBrowser.Checked               = show;
            btnHideBrowser.Checked                      = !show;
            btnShowBrowser.Checked                      = show;
            CollapseSplitContainer(scListView, !show);
        }
    }
}
