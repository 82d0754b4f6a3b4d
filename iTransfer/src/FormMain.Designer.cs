namespace iTransfer
{
    partial class FormMain
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.timerRoll = new System.Windows.Forms.Timer(this.components);
            this.cmsTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miExportSelectedPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportSelectedPhotoAlbum = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllMusic = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllMovies = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllTVShows = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllPodcasts = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllAudiobooks = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllBooks = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllRingtones = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllPlaylists = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllVoiceMemos = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllCameraRoll = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportAllPhotos = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsImageView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miExportSelectedPhotos = new System.Windows.Forms.ToolStripMenuItem();
            this.mi1 = new System.Windows.Forms.ToolStripSeparator();
            this.miSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miInvertSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.miClearSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.ilTreeView = new System.Windows.Forms.ImageList(this.components);
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.btnShowBrowser = new ValbeTix.JcButton();
            this.btnHideBrowser = new ValbeTix.JcButton();
            this.btnPlay = new ValbeTix.JcButton();
            this.btnStart = new ValbeTix.JcButton();
            this.cmsListView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miExportSelectedTracks = new System.Windows.Forms.ToolStripMenuItem();
            this.mi2 = new System.Windows.Forms.ToolStripSeparator();
            this.miCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miInvertCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.miClearCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.mi3 = new System.Windows.Forms.ToolStripSeparator();
            this.miCheckSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.miUncheckSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.timerHint = new System.Windows.Forms.Timer(this.components);
            this.sc = new ValbeTix.JcSplitContainer();
            this.tv = new ValbeTix.JcTreeView();
            this.scListView = new ValbeTix.JcSplitContainer();
            this.pnlBrowser = new ValbeTix.JcPanel();
            this.pnlAlbum = new ValbeTix.JcPanel();
            this.lbAlbum = new ValbeTix.JcListBox();
            this.spAlbum = new ValbeTix.JcSplitter();
            this.pnlAlbumTop = new ValbeTix.JcPanel();
            this.spBrowser2 = new ValbeTix.JcSplitter();
            this.pnlArtist = new ValbeTix.JcPanel();
            this.lbArtist = new ValbeTix.JcListBox();
            this.spArtist = new ValbeTix.JcSplitter();
            this.pnlArtistTop = new ValbeTix.JcPanel();
            this.spBrowser1 = new ValbeTix.JcSplitter();
            this.pnlGenre = new ValbeTix.JcPanel();
            this.lbGenre = new ValbeTix.JcListBox();
            this.spGenre = new ValbeTix.JcSplitter();
            this.pnlGenreTop = new ValbeTix.JcPanel();
            this.lv = new ValbeTix.JcListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chTime = new System.Windows.Forms.ColumnHeader();
            this.chArtist = new System.Windows.Forms.ColumnHeader();
            this.chAlbum = new System.Windows.Forms.ColumnHeader();
            this.chGenre = new System.Windows.Forms.ColumnHeader();
            this.scImageView = new ValbeTix.JcSplitContainer();
            this.pnlSize = new ValbeTix.JcPanel();
            this.tb = new ValbeTix.JcTrackBar();
            this.pbLarge = new System.Windows.Forms.PictureBox();
            this.pbSmall = new System.Windows.Forms.PictureBox();
            this.iv = new ValbeTix.JcImageView();
            this.sp2 = new ValbeTix.JcSplitter();
            this.sp1 = new ValbeTix.JcSplitter();
            this.pnlBottom = new ValbeTix.JcPanel();
            this.llWebsite = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new ValbeTix.JcPanel();
            this.btnClose = new ValbeTix.JcButton();
            this.btnMax = new ValbeTix.JcButton();
            this.btnMin = new ValbeTix.JcButton();
            this.lblPlay = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.pnlSearch = new ValbeTix.JcPanel();
            this.tbSearch = new ValbeTix.JcTextBox();
            this.lblView = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblSelectIPod = new System.Windows.Forms.Label();
            this.cmbDevice = new ValbeTix.JcComboBox();
            this.pnlHint = new ValbeTix.JcPanel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pb = new ValbeTix.JcProgressBar();
            this.ms = new System.Windows.Forms.MenuStrip();
            this.miFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportSelectedPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportSelectedPhotoAlbum = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportSelectedTracks = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportSelectedPhotos = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllMusic = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllMovies = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllTVShows = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllPodcasts = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllAudiobooks = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllBooks = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllRingtones = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllPlaylists = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllVoiceMemos = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllCameraRoll = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileExportAllPhotos = new System.Windows.Forms.ToolStripMenuItem();
            this.miFile1 = new System.Windows.Forms.ToolStripSeparator();
            this.miFileOpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderMusic = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderMovies = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderTVShows = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderPodcasts = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderAudiobooks = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderBooks = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderRingtones = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderPlaylists = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderVoiceMemos = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderCameraRoll = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpenFolderPhotos = new System.Windows.Forms.ToolStripMenuItem();
            this.miFile2 = new System.Windows.Forms.ToolStripSeparator();
            this.miFileQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.miAdvanced = new System.Windows.Forms.ToolStripMenuItem();
            this.miAdvancedShowBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.miAdvancedOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.miHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.miHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.miHelp1 = new System.Windows.Forms.ToolStripSeparator();
            this.miHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.miBuyNow = new System.Windows.Forms.ToolStripMenuItem();
            this.swAnio = new ValbeTix.JcShareware(this.components);
            this.configAnio = new iTransfer.Config(this.components);
            this.ed = new ValbeTix.JcExceptionDialog(this.components);
            this.configCucu = new iTransfer.Config(this.components);
            this.swCucu = new ValbeTix.CucuShareware(this.components);
            this.ud = new ValbeTix.JcUpdateDetector(this.components);
            this.cmsTreeView.SuspendLayout();
            this.cmsImageView.SuspendLayout();
            this.cmsListView.SuspendLayout();
            this.sc.Panel1.SuspendLayout();
            this.sc.Panel2.SuspendLayout();
            this.sc.SuspendLayout();
            this.scListView.Panel1.SuspendLayout();
            this.scListView.Panel2.SuspendLayout();
            this.scListView.SuspendLayout();
            this.pnlBrowser.SuspendLayout();
            this.pnlAlbum.SuspendLayout();
            this.pnlArtist.SuspendLayout();
            this.pnlGenre.SuspendLayout();
            this.scImageView.Panel1.SuspendLayout();
            this.scImageView.Panel2.SuspendLayout();
            this.scImageView.SuspendLayout();
            this.pnlSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSmall)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.pnlHint.SuspendLayout();
            this.ms.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerRoll
            // 
            this.timerRoll.Interval = 5000;
            this.timerRoll.Tick += new System.EventHandler(this.timerRoll_Tick);
            // 
            // cmsTreeView
            // 
            this.cmsTreeView.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExportSelectedPlaylist,
            this.miExportSelectedPhotoAlbum,
            this.miExportAllMedia,
            this.miExportAllMusic,
            this.miExportAllMovies,
            this.miExportAllTVShows,
            this.miExportAllPodcasts,
            this.miExportAllAudiobooks,
            this.miExportAllBooks,
            this.miExportAllRingtones,
            this.miExportAllPlaylists,
            this.miExportAllVoiceMemos,
            this.miExportAllCameraRoll,
            this.miExportAllPhotos});
            this.cmsTreeView.Name = "cmsTreeView";
            this.cmsTreeView.Size = new System.Drawing.Size(238, 312);
            // 
            // miExportSelectedPlaylist
            // 
            this.miExportSelectedPlaylist.Enabled = false;
            this.miExportSelectedPlaylist.Name = "miExportSelectedPlaylist";
            this.miExportSelectedPlaylist.Size = new System.Drawing.Size(237, 22);
            this.miExportSelectedPlaylist.Text = "Export Selected Playlist";
            this.miExportSelectedPlaylist.Visible = false;
            this.miExportSelectedPlaylist.Click += new System.EventHandler(this.miExportSelectedPlaylist_Click);
            // 
            // miExportSelectedPhotoAlbum
            // 
            this.miExportSelectedPhotoAlbum.Enabled = false;
            this.miExportSelectedPhotoAlbum.Name = "miExportSelectedPhotoAlbum";
            this.miExportSelectedPhotoAlbum.Size = new System.Drawing.Size(237, 22);
            this.miExportSelectedPhotoAlbum.Text = "Export Selected Photo Album";
            this.miExportSelectedPhotoAlbum.Visible = false;
            this.miExportSelectedPhotoAlbum.Click += new System.EventHandler(this.miExportSelectedPhotoAlbum_Click);
            // 
            // miExportAllMedia
            // 
            this.miExportAllMedia.Enabled = false;
            this.miExportAllMedia.Name = "miExportAllMedia";
            this.miExportAllMedia.Size = new System.Drawing.Size(237, 22);
            this.miExportAllMedia.Text = "Export All Media";
            this.miExportAllMedia.Click += new System.EventHandler(this.miExportAllMedia_Click);
            // 
            // miExportAllMusic
            // 
            this.miExportAllMusic.Enabled = false;
            this.miExportAllMusic.Name = "miExportAllMusic";
            this.miExportAllMusic.Size = new System.Drawing.Size(237, 22);
            this.miExportAllMusic.Text = "Export All Music";
            this.miExportAllMusic.Click += new System.EventHandler(this.miExportAllMusic_Click);
            // 
            // miExportAllMovies
            // 
            this.miExportAllMovies.Enabled = false;
            this.miExportAllMovies.Name = "miExportAllMovies";
            this.miExportAllMovies.Size = new System.Drawing.Size(237, 22);
            this.miExportAllMovies.Text = "Export All Movies";
            this.miExportAllMovies.Click += new System.EventHandler(this.miExportAllMovies_Click);
            // 
            // miExportAllTVShows
            // 
            this.miExportAllTVShows.Enabled = false;
            this.miExportAllTVShows.Name = "miExportAllTVShows";
            this.miExportAllTVShows.Size = new System.Drawing.Size(237, 22);
            this.miExportAllTVShows.Text = "Export All TV Shows";
            this.miExportAllTVShows.Click += new System.EventHandler(this.miExportAllTVShows_Click);
            // 
            // miExportAllPodcasts
            // 
            this.miExportAllPodcasts.Enabled = false;
            this.miExportAllPodcasts.Name = "miExportAllPodcasts";
            this.miExportAllPodcasts.Size = new System.Drawing.Size(237, 22);
            this.miExportAllPodcasts.Text = "Export All Podcasts";
            this.miExportAllPodcasts.Click += new System.EventHandler(this.miExportAllPodcasts_Click);
            // 
            // miExportAllAudiobooks
            // 
            this.miExportAllAudiobooks.Enabled = false;
            this.miExportAllAudiobooks.Name = "miExportAllAudiobooks";
            this.miExportAllAudiobooks.Size = new System.Drawing.Size(237, 22);
            this.miExportAllAudiobooks.Text = "Export All Audiobooks";
            this.miExportAllAudiobooks.Click += new System.EventHandler(this.miExportAllAudiobooks_Click);
            // 
            // miExportAllBooks
            // 
            this.miExportAllBooks.Enabled = false;
            this.miExportAllBooks.Name = "miExportAllBooks";
            this.miExportAllBooks.Size = new System.Drawing.Size(237, 22);
            this.miExportAllBooks.Text = "Export All Books";
            this.miExportAllBooks.Click += new System.EventHandler(this.miExportAllBooks_Click);
            // 
            // miExportAllRingtones
            // 
            this.miExportAllRingtones.Enabled = false;
            this.miExportAllRingtones.Name = "miExportAllRingtones";
            this.miExportAllRingtones.Size = new System.Drawing.Size(237, 22);
            this.miExportAllRingtones.Text = "Export All Ringtones";
            this.miExportAllRingtones.Click += new System.EventHandler(this.miExportAllRingtones_Click);
            // 
            // miExportAllPlaylists
            // 
            this.miExportAllPlaylists.Enabled = false;
            this.miExportAllPlaylists.Name = "miExportAllPlaylists";
            this.miExportAllPlaylists.Size = new System.Drawing.Size(237, 22);
            this.miExportAllPlaylists.Text = "Export All Playlists";
            this.miExportAllPlaylists.Click += new System.EventHandler(this.miExportAllPlaylists_Click);
            // 
            // miExportAllVoiceMemos
            // 
            this.miExportAllVoiceMemos.Enabled = false;
            this.miExportAllVoiceMemos.Name = "miExportAllVoiceMemos";
            this.miExportAllVoiceMemos.Size = new System.Drawing.Size(237, 22);
            this.miExportAllVoiceMemos.Text = "Export All Voice Memos";
            this.miExportAllVoiceMemos.Click += new System.EventHandler(this.miExportAllVoiceMemos_Click);
            // 
            // miExportAllCameraRoll
            // 
            this.miExportAllCameraRoll.Enabled = false;
            this.miExportAllCameraRoll.Name = "miExportAllCameraRoll";
            this.miExportAllCameraRoll.Size = new System.Drawing.Size(237, 22);
            this.miExportAllCameraRoll.Text = "Export All Camera Roll";
            this.miExportAllCameraRoll.Click += new System.EventHandler(this.miExportAllCameraRoll_Click);
            // 
            // miExportAllPhotos
            // 
            this.miExportAllPhotos.Enabled = false;
            this.miExportAllPhotos.Name = "miExportAllPhotos";
            this.miExportAllPhotos.Size = new System.Drawing.Size(237, 22);
            this.miExportAllPhotos.Text = "Export All Photos";
            this.miExportAllPhotos.Click += new System.EventHandler(this.miExportAllPhotos_Click);
            // 
            // cmsImageView
            // 
            this.cmsImageView.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsImageView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExportSelectedPhotos,
            this.mi1,
            this.miSelectAll,
            this.miInvertSelection,
            this.miClearSelection});
            this.cmsImageView.Name = "cmsImageView";
            this.cmsImageView.Size = new System.Drawing.Size(205, 98);
            // 
            // miExportSelectedPhotos
            // 
            this.miExportSelectedPhotos.Enabled = false;
            this.miExportSelectedPhotos.Name = "miExportSelectedPhotos";
            this.miExportSelectedPhotos.Size = new System.Drawing.Size(204, 22);
            this.miExportSelectedPhotos.Text = "Export Selected Photos";
            this.miExportSelectedPhotos.Click += new System.EventHandler(this.miExportSelectedPhotos_Click);
            // 
            // mi1
            // 
            this.mi1.Name = "mi1";
            this.mi1.Size = new System.Drawing.Size(201, 6);
            // 
            // miSelectAll
            // 
            this.miSelectAll.Name = "miSelectAll";
            this.miSelectAll.Size = new System.Drawing.Size(204, 22);
            this.miSelectAll.Text = "Select All";
            this.miSelectAll.Click += new System.EventHandler(this.miSelectAll_Click);
            // 
            // miInvertSelection
            // 
            this.miInvertSelection.Name = "miInvertSelection";
            this.miInvertSelection.Size = new System.Drawing.Size(204, 22);
            this.miInvertSelection.Text = "Invert Selection";
            this.miInvertSelection.Click += new System.EventHandler(this.miInvertSelection_Click);
            // 
            // miClearSelection
            // 
            this.miClearSelection.Name = "miClearSelection";
            this.miClearSelection.Size = new System.Drawing.Size(204, 22);
            this.miClearSelection.Text = "Clear Selection";
            this.miClearSelection.Click += new System.EventHandler(this.miClearSelection_Click);
            // 
            // ilTreeView
            // 
            this.ilTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeView.ImageStream")));
            this.ilTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTreeView.Images.SetKeyName(0, "album.png");
            this.ilTreeView.Images.SetKeyName(1, "artist.png");
            this.ilTreeView.Images.SetKeyName(2, "genre.png");
            this.ilTreeView.Images.SetKeyName(3, "playlist.png");
            this.ilTreeView.Images.SetKeyName(4, "photoalbum.png");
            this.ilTreeView.Images.SetKeyName(5, "Contacts.png");
            // 
            // btnShowBrowser
            // 
            this.btnShowBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowBrowser.BackColor = System.Drawing.Color.Transparent;
            this.btnShowBrowser.Checked = false;
            this.btnShowBrowser.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnShowBrowser.CheckedImage")));
            this.btnShowBrowser.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnShowBrowser.DisableImage")));
            this.btnShowBrowser.Enabled = false;
            this.btnShowBrowser.Font = new System.Drawing.Font("宋体", 9F);
            this.btnShowBrowser.HoverImage = null;
            this.btnShowBrowser.Image = ((System.Drawing.Image)(resources.GetObject("btnShowBrowser.Image")));
            this.btnShowBrowser.Location = new System.Drawing.Point(565, 33);
            this.btnShowBrowser.Name = "btnShowBrowser";
            this.btnShowBrowser.Size = new System.Drawing.Size(29, 18);
            this.btnShowBrowser.TabIndex = 20;
            this.tt.SetToolTip(this.btnShowBrowser, "Show Browser");
            this.btnShowBrowser.Click += new System.EventHandler(this.btnShowBrowser_Click);
            // 
            // btnHideBrowser
            // 
            this.btnHideBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHideBrowser.BackColor = System.Drawing.Color.Transparent;
            this.btnHideBrowser.Checked = false;
            this.btnHideBrowser.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnHideBrowser.CheckedImage")));
            this.btnHideBrowser.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnHideBrowser.DisableImage")));
            this.btnHideBrowser.Enabled = false;
            this.btnHideBrowser.Font = new System.Drawing.Font("宋体", 9F);
            this.btnHideBrowser.HoverImage = null;
            this.btnHideBrowser.Image = ((System.Drawing.Image)(resources.GetObject("btnHideBrowser.Image")));
            this.btnHideBrowser.Location = new System.Drawing.Point(535, 33);
            this.btnHideBrowser.Name = "btnHideBrowser";
            this.btnHideBrowser.Size = new System.Drawing.Size(30, 18);
            this.btnHideBrowser.TabIndex = 19;
            this.tt.SetToolTip(this.btnHideBrowser, "Hide Browser");
            this.btnHideBrowser.Click += new System.EventHandler(this.btnHideBrowser_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = System.Drawing.Color.Transparent;
            this.btnPlay.Checked = false;
            this.btnPlay.CheckedImage = null;
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPlay.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnPlay.DisableImage")));
            this.btnPlay.Enabled = false;
            this.btnPlay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlay.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPlay.HoverImage")));
            this.btnPlay.Image = ((System.Drawing.Image)(resources.GetObject("btnPlay.Image")));
            this.btnPlay.Location = new System.Drawing.Point(215, 28);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(34, 34);
            this.btnPlay.TabIndex = 18;
            this.tt.SetToolTip(this.btnPlay, "Play");
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.Checked = false;
            this.btnStart.CheckedImage = null;
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStart.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnStart.DisableImage")));
            this.btnStart.Enabled = false;
            this.btnStart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnStart.HoverImage")));
            this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.Image")));
            this.btnStart.Location = new System.Drawing.Point(175, 28);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(34, 34);
            this.btnStart.TabIndex = 12;
            this.tt.SetToolTip(this.btnStart, "Start Export");
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // cmsListView
            // 
            this.cmsListView.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExportSelectedTracks,
            this.mi2,
            this.miCheckAll,
            this.miInvertCheck,
            this.miClearCheck,
            this.mi3,
            this.miCheckSelection,
            this.miUncheckSelection});
            this.cmsListView.Name = "cmsListView";
            this.cmsListView.Size = new System.Drawing.Size(202, 148);
            // 
            // miExportSelectedTracks
            // 
            this.miExportSelectedTracks.Enabled = false;
            this.miExportSelectedTracks.Name = "miExportSelectedTracks";
            this.miExportSelectedTracks.Size = new System.Drawing.Size(201, 22);
            this.miExportSelectedTracks.Text = "Export Selected Tracks";
            this.miExportSelectedTracks.Click += new System.EventHandler(this.miExportSelectedTracks_Click);
            // 
            // mi2
            // 
            this.mi2.Name = "mi2";
            this.mi2.Size = new System.Drawing.Size(198, 6);
            // 
            // miCheckAll
            // 
            this.miCheckAll.Name = "miCheckAll";
            this.miCheckAll.Size = new System.Drawing.Size(201, 22);
            this.miCheckAll.Text = "Check All";
            this.miCheckAll.Click += new System.EventHandler(this.miCheckAll_Click);
            // 
            // miInvertCheck
            // 
            this.miInvertCheck.Name = "miInvertCheck";
            this.miInvertCheck.Size = new System.Drawing.Size(201, 22);
            this.miInvertCheck.Text = "Invert Check";
            this.miInvertCheck.Click += new System.EventHandler(this.miInvertCheck_Click);
            // 
            // miClearCheck
            // 
            this.miClearCheck.Name = "miClearCheck";
            this.miClearCheck.Size = new System.Drawing.Size(201, 22);
            this.miClearCheck.Text = "Clear Check";
            this.miClearCheck.Click += new System.EventHandler(this.miClearCheck_Click);
            // 
            // mi3
            // 
            this.mi3.Name = "mi3";
            this.mi3.Size = new System.Drawing.Size(198, 6);
            // 
            // miCheckSelection
            // 
            this.miCheckSelection.Name = "miCheckSelection";
            this.miCheckSelection.Size = new System.Drawing.Size(201, 22);
            this.miCheckSelection.Text = "Check Selection";
            this.miCheckSelection.Click += new System.EventHandler(this.miCheckSelection_Click);
            // 
            // miUncheckSelection
            // 
            this.miUncheckSelection.Name = "miUncheckSelection";
            this.miUncheckSelection.Size = new System.Drawing.Size(201, 22);
            this.miUncheckSelection.Text = "Uncheck Selection";
            this.miUncheckSelection.Click += new System.EventHandler(this.miUncheckSelection_Click);
            // 
            // timerHint
            // 
            this.timerHint.Interval = 10000;
            this.timerHint.Tick += new System.EventHandler(this.timerHint_Tick);
            // 
            // sc
            // 
            this.sc.BackColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.sc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.sc.Location = new System.Drawing.Point(2, 85);
            this.sc.Name = "sc";
            // 
            // sc.Panel1
            // 
            this.sc.Panel1.Controls.Add(this.tv);
            // 
            // sc.Panel2
            // 
            this.sc.Panel2.Controls.Add(this.scListView);
            this.sc.Panel2.Controls.Add(this.scImageView);
            this.sc.Size = new System.Drawing.Size(788, 462);
            this.sc.SplitterDistance = 250;
            this.sc.SplitterWidth = 2;
            this.sc.TabIndex = 4;
            // 
            // tv
            // 
            this.tv.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tv.ContextMenuStrip = this.cmsTreeView;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tv.FullRowSelect = true;
            this.tv.HideSelection = false;
            this.tv.ImageIndex = 0;
            this.tv.ImageList = this.ilTreeView;
            this.tv.ItemHeight = 21;
            this.tv.Location = new System.Drawing.Point(0, 0);
            this.tv.Name = "tv";
            this.tv.SelectedImageIndex = 0;
            this.tv.ShowLines = false;
            this.tv.Size = new System.Drawing.Size(250, 462);
            this.tv.TabIndex = 0;
            this.tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterSelect);
            // 
            // scListView
            // 
            this.scListView.BackColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.scListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scListView.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scListView.Location = new System.Drawing.Point(0, 0);
            this.scListView.Name = "scListView";
            this.scListView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scListView.Panel1
            // 
            this.scListView.Panel1.Controls.Add(this.pnlBrowser);
            this.scListView.Panel1MinSize = 50;
            // 
            // scListView.Panel2
            // 
            this.scListView.Panel2.Controls.Add(this.lv);
            this.scListView.Panel2MinSize = 50;
            this.scListView.Size = new System.Drawing.Size(536, 462);
            this.scListView.SplitterDistance = 180;
            this.scListView.SplitterWidth = 2;
            this.scListView.TabIndex = 12;
            // 
            // pnlBrowser
            // 
            this.pnlBrowser.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.pnlBrowser.BeginColor = System.Drawing.Color.FromArgb(206, 203, 198);
            this.pnlBrowser.Controls.Add(this.pnlAlbum);
            this.pnlBrowser.Controls.Add(this.spBrowser2);
            this.pnlBrowser.Controls.Add(this.pnlArtist);
            this.pnlBrowser.Controls.Add(this.spBrowser1);
            this.pnlBrowser.Controls.Add(this.pnlGenre);
            this.pnlBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBrowser.EndColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.pnlBrowser.Image = null;
            this.pnlBrowser.Location = new System.Drawing.Point(0, 0);
            this.pnlBrowser.Name = "pnlBrowser";
            this.pnlBrowser.Size = new System.Drawing.Size(536, 180);
            this.pnlBrowser.TabIndex = 0;
            this.pnlBrowser.Text = null;
            this.pnlBrowser.Resize += new System.EventHandler(this.pnlBrowser_Resize);
            // 
            // pnlAlbum
            // 
            this.pnlAlbum.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.pnlAlbum.BeginColor = System.Drawing.Color.FromArgb(206, 203, 198);
            this.pnlAlbum.Controls.Add(this.lbAlbum);
            this.pnlAlbum.Controls.Add(this.spAlbum);
            this.pnlAlbum.Controls.Add(this.pnlAlbumTop);
            this.pnlAlbum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAlbum.EndColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.pnlAlbum.Image = null;
            this.pnlAlbum.Location = new System.Drawing.Point(359, 0);
            this.pnlAlbum.Name = "pnlAlbum";
            this.pnlAlbum.Size = new System.Drawing.Size(177, 180);
            this.pnlAlbum.TabIndex = 7;
            this.pnlAlbum.Text = null;
            // 
            // lbAlbum
            // 
            this.lbAlbum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbAlbum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAlbum.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbAlbum.Drawn = false;
            this.lbAlbum.FormattingEnabled = true;
            this.lbAlbum.IntegralHeight = false;
            this.lbAlbum.ItemHeight = 14;
            this.lbAlbum.Location = new System.Drawing.Point(0, 17);
            this.lbAlbum.Name = "lbAlbum";
            this.lbAlbum.Size = new System.Drawing.Size(177, 163);
            this.lbAlbum.TabIndex = 3;
            this.lbAlbum.SelectedIndexChanged += new System.EventHandler(this.lbAlbum_SelectedIndexChanged);
            // 
            // spAlbum
            // 
            this.spAlbum.BackColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.spAlbum.Dock = System.Windows.Forms.DockStyle.Top;
            this.spAlbum.Location = new System.Drawing.Point(0, 16);
            this.spAlbum.Name = "spAlbum";
            this.spAlbum.Size = new System.Drawing.Size(177, 1);
            this.spAlbum.TabIndex = 1;
            // 
            // pnlAlbumTop
            // 
            this.pnlAlbumTop.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.pnlAlbumTop.BeginColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.pnlAlbumTop.ColorStyle = ValbeTix.ColorStyle.FullRect;
            this.pnlAlbumTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAlbumTop.EndColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlAlbumTop.Image = null;
            this.pnlAlbumTop.Location = new System.Drawing.Point(0, 0);
            this.pnlAlbumTop.Name = "pnlAlbumTop";
            this.pnlAlbumTop.Size = new System.Drawing.Size(177, 16);
            this.pnlAlbumTop.TabIndex = 0;
            this.pnlAlbumTop.Text = "Album";
            // 
            // spBrowser2
            // 
            this.spBrowser2.BackColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.spBrowser2.Dock = System.Windows.Forms.DockStyle.Left;
            this.spBrowser2.Location = new System.Drawing.Point(358, 0);
            this.spBrowser2.Name = "spBrowser2";
            this.spBrowser2.Size = new System.Drawing.Size(1, 180);
            this.spBrowser2.TabIndex = 6;
            // 
            // pnlArtist
            // 
            this.pnlArtist.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.pnlArtist.BeginColor = System.Drawing.Color.FromArgb(206, 203, 198);
            this.pnlArtist.Controls.Add(this.lbArtist);
            this.pnlArtist.Controls.Add(this.spArtist);
            this.pnlArtist.Controls.Add(this.pnlArtistTop);
            this.pnlArtist.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlArtist.EndColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.pnlArtist.Image = null;
            this.pnlArtist.Location = new System.Drawing.Point(176, 0);
            this.pnlArtist.Name = "pnlArtist";
            this.pnlArtist.Size = new System.Drawing.Size(182, 180);
            this.pnlArtist.TabIndex = 5;
            this.pnlArtist.Text = null;
            // 
            // lbArtist
            // 
            this.lbArtist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbArtist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbArtist.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbArtist.Drawn = false;
            this.lbArtist.FormattingEnabled = true;
            this.lbArtist.IntegralHeight = false;
            this.lbArtist.ItemHeight = 14;
            this.lbArtist.Location = new System.Drawing.Point(0, 17);
            this.lbArtist.Name = "lbArtist";
            this.lbArtist.Size = new System.Drawing.Size(182, 163);
            this.lbArtist.TabIndex = 3;
            this.lbArtist.SelectedIndexChanged += new System.EventHandler(this.lbArtist_SelectedIndexChanged);
            // 
            // spArtist
            // 
            this.spArtist.BackColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.spArtist.Dock = System.Windows.Forms.DockStyle.Top;
            this.spArtist.Location = new System.Drawing.Point(0, 16);
            this.spArtist.Name = "spArtist";
            this.spArtist.Size = new System.Drawing.Size(182, 1);
            this.spArtist.TabIndex = 1;
            // 
            // pnlArtistTop
            // 
            this.pnlArtistTop.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.pnlArtistTop.BeginColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.pnlArtistTop.ColorStyle = ValbeTix.ColorStyle.FullRect;
            this.pnlArtistTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArtistTop.EndColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlArtistTop.Image = null;
            this.pnlArtistTop.Location = new System.Drawing.Point(0, 0);
            this.pnlArtistTop.Name = "pnlArtistTop";
            this.pnlArtistTop.Size = new System.Drawing.Size(182, 16);
            this.pnlArtistTop.TabIndex = 0;
            this.pnlArtistTop.Text = "Artist";
            // 
            // spBrowser1
            // 
            this.spBrowser1.BackColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.spBrowser1.Dock = System.Windows.Forms.DockStyle.Left;
            this.spBrowser1.Location = new System.Drawing.Point(175, 0);
            this.spBrowser1.Name = "spBrowser1";
            this.spBrowser1.Size = new System.Drawing.Size(1, 180);
            this.spBrowser1.TabIndex = 1;
            // 
            // pnlGenre
            // 
            this.pnlGenre.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.pnlGenre.BeginColor = System.Drawing.Color.FromArgb(206, 203, 198);
            this.pnlGenre.Controls.Add(this.lbGenre);
            this.pnlGenre.Controls.Add(this.spGenre);
            this.pnlGenre.Controls.Add(this.pnlGenreTop);
            this.pnlGenre.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGenre.EndColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.pnlGenre.Image = null;
            this.pnlGenre.Location = new System.Drawing.Point(0, 0);
            this.pnlGenre.Name = "pnlGenre";
            this.pnlGenre.Size = new System.Drawing.Size(175, 180);
            this.pnlGenre.TabIndex = 0;
            this.pnlGenre.Text = null;
            // 
            // lbGenre
            // 
            this.lbGenre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbGenre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGenre.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbGenre.Drawn = false;
            this.lbGenre.FormattingEnabled = true;
            this.lbGenre.IntegralHeight = false;
            this.lbGenre.ItemHeight = 14;
            this.lbGenre.Location = new System.Drawing.Point(0, 17);
            this.lbGenre.Name = "lbGenre";
            this.lbGenre.Size = new System.Drawing.Size(175, 163);
            this.lbGenre.TabIndex = 2;
            this.lbGenre.SelectedIndexChanged += new System.EventHandler(this.lbGenre_SelectedIndexChanged);
            // 
            // spGenre
            // 
            this.spGenre.BackColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.spGenre.Dock = System.Windows.Forms.DockStyle.Top;
            this.spGenre.Location = new System.Drawing.Point(0, 16);
            this.spGenre.Name = "spGenre";
            this.spGenre.Size = new System.Drawing.Size(175, 1);
            this.spGenre.TabIndex = 1;
            // 
            // pnlGenreTop
            // 
            this.pnlGenreTop.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.pnlGenreTop.BeginColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.pnlGenreTop.ColorStyle = ValbeTix.ColorStyle.FullRect;
            this.pnlGenreTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGenreTop.EndColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlGenreTop.Image = null;
            this.pnlGenreTop.Location = new System.Drawing.Point(0, 0);
            this.pnlGenreTop.Name = "pnlGenreTop";
            this.pnlGenreTop.Size = new System.Drawing.Size(175, 16);
            this.pnlGenreTop.TabIndex = 0;
            this.pnlGenreTop.Text = "Genre";
            // 
            // lv
            // 
            this.lv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lv.CheckBoxes = true;
            this.lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chTime,
            this.chArtist,
            this.chAlbum,
            this.chGenre});
            this.lv.ContextMenuStrip = this.cmsListView;
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.HeaderBeginColor = System.Drawing.Color.FromArgb(222, 219, 222);
            this.lv.HeaderEndColor = System.Drawing.Color.FromArgb(189, 186, 189);
            this.lv.HeaderSplitterColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.lv.HideSelection = false;
            this.lv.Location = new System.Drawing.Point(0, 0);
            this.lv.Name = "lv";
            this.lv.OwnerDraw = true;
            this.lv.SelectLimit = 0;
            this.lv.SelectOverflow = false;
            this.lv.Size = new System.Drawing.Size(536, 280);
            this.lv.TabIndex = 9;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Details;
            this.lv.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lv_ItemChecked);
            this.lv.SelectedIndexChanged += new System.EventHandler(this.lv_SelectedIndexChanged);
            // 
            // chName
            // 
            this.chName.Tag = "Title";
            this.chName.Text = "Name";
            this.chName.Width = 150;
            // 
            // chTime
            // 
            this.chTime.Tag = "Duration";
            this.chTime.Text = "Time";
            // 
            // chArtist
            // 
            this.chArtist.Tag = "Artist";
            this.chArtist.Text = "Artist";
            this.chArtist.Width = 100;
            // 
            // chAlbum
            // 
            this.chAlbum.Tag = "Album";
            this.chAlbum.Text = "Album";
            this.chAlbum.Width = 100;
            // 
            // chGenre
            // 
            this.chGenre.Tag = "Genre";
            this.chGenre.Text = "Genre";
            this.chGenre.Width = 80;
            // 
            // scImageView
            // 
            this.scImageView.BackColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.scImageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scImageView.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scImageView.IsSplitterFixed = true;
            this.scImageView.Location = new System.Drawing.Point(0, 0);
            this.scImageView.Name = "scImageView";
            this.scImageView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scImageView.Panel1
            // 
            this.scImageView.Panel1.Controls.Add(this.pnlSize);
            // 
            // scImageView.Panel2
            // 
            this.scImageView.Panel2.Controls.Add(this.iv);
            this.scImageView.Size = new System.Drawing.Size(536, 462);
            this.scImageView.SplitterDistance = 35;
            this.scImageView.SplitterWidth = 2;
            this.scImageView.TabIndex = 9;
            this.scImageView.Visible = false;
            // 
            // pnlSize
            // 
            this.pnlSize.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.pnlSize.BeginColor = System.Drawing.Color.FromArgb(206, 203, 198);
            this.pnlSize.Controls.Add(this.tb);
            this.pnlSize.Controls.Add(this.pbLarge);
            this.pnlSize.Controls.Add(this.pbSmall);
            this.pnlSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSize.EndColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.pnlSize.Image = null;
            this.pnlSize.Location = new System.Drawing.Point(0, 0);
            this.pnlSize.Name = "pnlSize";
            this.pnlSize.Size = new System.Drawing.Size(536, 35);
            this.pnlSize.TabIndex = 0;
            this.pnlSize.Text = null;
            // 
            // tb
            // 
            this.tb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb.BackColor = System.Drawing.Color.Transparent;
            this.tb.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb.ForeColor = System.Drawing.Color.FromArgb(123, 125, 123);
            this.tb.IndentHeight = 6;
            this.tb.LargeChange = 100;
            this.tb.Location = new System.Drawing.Point(358, 5);
            this.tb.Maximum = 300;
            this.tb.Minimum = 100;
            this.tb.Name = "tb";
            this.tb.Size = new System.Drawing.Size(140, 24);
            this.tb.SmallChange = 20;
            this.tb.TabIndex = 15;
            this.tb.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.tb.TickColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.tb.TickHeight = 4;
            this.tb.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tb.TrackerColor = System.Drawing.Color.DimGray;
            this.tb.TrackerSize = new System.Drawing.Size(12, 12);
            this.tb.TrackLineColor = System.Drawing.Color.FromArgb(90, 93, 90);
            this.tb.TrackLineHeight = 3;
            this.tb.Value = 170;
            this.tb.ValueChanged += new ValbeTix.ValueChangedHandler(this.tb_ValueChanged);
            // 
            // pbLarge
            // 
            this.pbLarge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbLarge.BackColor = System.Drawing.Color.Transparent;
            this.pbLarge.Image = ((System.Drawing.Image)(resources.GetObject("pbLarge.Image")));
            this.pbLarge.Location = new System.Drawing.Point(500, 8);
            this.pbLarge.Name = "pbLarge";
            this.pbLarge.Size = new System.Drawing.Size(18, 18);
            this.pbLarge.TabIndex = 14;
            this.pbLarge.TabStop = false;
            // 
            // pbSmall
            // 
            this.pbSmall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSmall.BackColor = System.Drawing.Color.Transparent;
            this.pbSmall.Image = ((System.Drawing.Image)(resources.GetObject("pbSmall.Image")));
            this.pbSmall.Location = new System.Drawing.Point(349, 13);
            this.pbSmall.Name = "pbSmall";
            this.pbSmall.Size = new System.Drawing.Size(10, 10);
            this.pbSmall.TabIndex = 13;
            this.pbSmall.TabStop = false;
            // 
            // iv
            // 
            this.iv.BackColor = System.Drawing.Color.White;
            this.iv.ContextMenuStrip = this.cmsImageView;
            this.iv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iv.Location = new System.Drawing.Point(0, 0);
            this.iv.Name = "iv";
            this.iv.SelectLimit = 0;
            this.iv.SelectOverflow = false;
            this.iv.Size = new System.Drawing.Size(536, 425);
            this.iv.TabIndex = 6;
            this.iv.SelectedIndexChanged += new System.EventHandler(this.iv_SelectedIndexChanged);
            // 
            // sp2
            // 
            this.sp2.BackColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.sp2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sp2.Location = new System.Drawing.Point(2, 547);
            this.sp2.Name = "sp2";
            this.sp2.Size = new System.Drawing.Size(788, 1);
            this.sp2.TabIndex = 3;
            // 
            // sp1
            // 
            this.sp1.BackColor = System.Drawing.Color.FromArgb(107, 109, 107);
            this.sp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sp1.Location = new System.Drawing.Point(2, 84);
            this.sp1.Name = "sp1";
            this.sp1.Size = new System.Drawing.Size(788, 1);
            this.sp1.TabIndex = 2;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.pnlBottom.BeginColor = System.Drawing.Color.FromArgb(206, 203, 198);
            this.pnlBottom.ColorStyle = ValbeTix.ColorStyle.FullRect;
            this.pnlBottom.Controls.Add(this.llWebsite);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.EndColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.pnlBottom.Image = null;
            this.pnlBottom.Location = new System.Drawing.Point(2, 548);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(1);
            this.pnlBottom.RoundedCorner = true;
            this.pnlBottom.Size = new System.Drawing.Size(788, 23);
            this.pnlBottom.TabIndex = 1;
            this.pnlBottom.Text = null;
            this.pnlBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // llWebsite
            // 
            this.llWebsite.AutoSize = true;
            this.llWebsite.BackColor = System.Drawing.Color.Transparent;
            this.llWebsite.Dock = System.Windows.Forms.DockStyle.Right;
            this.llWebsite.Location = new System.Drawing.Point(628, 1);
            this.llWebsite.Name = "llWebsite";
            this.llWebsite.Padding = new System.Windows.Forms.Padding(3);
            this.llWebsite.Size = new System.Drawing.Size(159, 20);
            this.llWebsite.TabIndex = 0;
            this.llWebsite.TabStop = true;
            this.llWebsite.Text = "http://www.partnersite.example";
            this.llWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWebsite_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(214, 215, 231);
            this.pnlTop.BeginColor = System.Drawing.Color.FromArgb(206, 203, 198);
            this.pnlTop.ColorStyle = ValbeTix.ColorStyle.FullRect;
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.btnMax);
            this.pnlTop.Controls.Add(this.btnMin);
            this.pnlTop.Controls.Add(this.lblPlay);
            this.pnlTop.Controls.Add(this.lblStart);
            this.pnlTop.Controls.Add(this.pnlSearch);
            this.pnlTop.Controls.Add(this.lblView);
            this.pnlTop.Controls.Add(this.btnShowBrowser);
            this.pnlTop.Controls.Add(this.btnHideBrowser);
            this.pnlTop.Controls.Add(this.btnPlay);
            this.pnlTop.Controls.Add(this.lblSearch);
            this.pnlTop.Controls.Add(this.lblSelectIPod);
            this.pnlTop.Controls.Add(this.cmbDevice);
            this.pnlTop.Controls.Add(this.btnStart);
            this.pnlTop.Controls.Add(this.pnlHint);
            this.pnlTop.Controls.Add(this.ms);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.EndColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.pnlTop.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTop.Image = null;
            this.pnlTop.Location = new System.Drawing.Point(2, 2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlTop.RoundedCorner = true;
            this.pnlTop.Size = new System.Drawing.Size(788, 82);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Text = "iTansfer";
            this.pnlTop.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Checked = false;
            this.btnClose.CheckedImage = null;
            this.btnClose.DisableImage = null;
            this.btnClose.Font = new System.Drawing.Font("宋体", 9F);
            this.btnClose.HoverImage = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(771, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(14, 15);
            this.btnClose.TabIndex = 27;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMax
            // 
            this.btnMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMax.BackColor = System.Drawing.Color.Transparent;
            this.btnMax.Checked = false;
            this.btnMax.CheckedImage = null;
            this.btnMax.DisableImage = null;
            this.btnMax.Font = new System.Drawing.Font("宋体", 9F);
            this.btnMax.HoverImage = null;
            this.btnMax.Image = ((System.Drawing.Image)(resources.GetObject("btnMax.Image")));
            this.btnMax.Location = new System.Drawing.Point(754, 5);
            this.btnMax.Name = "btnMax";
            this.btnMax.Size = new System.Drawing.Size(14, 15);
            this.btnMax.TabIndex = 26;
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            // 
            // btnMin
            // 
            this.btnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMin.BackColor = System.Drawing.Color.Transparent;
            this.btnMin.Checked = false;
            this.btnMin.CheckedImage = null;
            this.btnMin.DisableImage = null;
            this.btnMin.Font = new System.Drawing.Font("宋体", 9F);
            this.btnMin.HoverImage = null;
            this.btnMin.Image = ((System.Drawing.Image)(resources.GetObject("btnMin.Image")));
            this.btnMin.Location = new System.Drawing.Point(738, 5);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(14, 15);
            this.btnMin.TabIndex = 25;
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // lblPlay
            // 
            this.lblPlay.BackColor = System.Drawing.Color.Transparent;
            this.lblPlay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlay.Location = new System.Drawing.Point(215, 61);
            this.lblPlay.Name = "lblPlay";
            this.lblPlay.Size = new System.Drawing.Size(40, 14);
            this.lblPlay.TabIndex = 24;
            this.lblPlay.Text = "Play";
            this.lblPlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStart
            // 
            this.lblStart.BackColor = System.Drawing.Color.Transparent;
            this.lblStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStart.Location = new System.Drawing.Point(169, 61);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(45, 14);
            this.lblStart.TabIndex = 23;
            this.lblStart.Text = "Export";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSearch.BackgroundImage")));
            this.pnlSearch.BeginColor = System.Drawing.Color.FromArgb(206, 203, 198);
            this.pnlSearch.Controls.Add(this.tbSearch);
            this.pnlSearch.EndColor = System.Drawing.Color.FromArgb(148, 146, 148);
            this.pnlSearch.Image = null;
            this.pnlSearch.Location = new System.Drawing.Point(622, 30);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(146, 23);
            this.pnlSearch.TabIndex = 22;
            this.pnlSearch.Text = null;
            // 
            // tbSearch
            // 
            this.tbSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSearch.Location = new System.Drawing.Point(29, 6);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(107, 15);
            this.tbSearch.TabIndex = 16;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // lblView
            // 
            this.lblView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblView.BackColor = System.Drawing.Color.Transparent;
            this.lblView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblView.Location = new System.Drawing.Point(536, 57);
            this.lblView.Name = "lblView";
            this.lblView.Size = new System.Drawing.Size(60, 14);
            this.lblView.TabIndex = 21;
            this.lblView.Text = "View";
            this.lblView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(626, 57);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(140, 14);
            this.lblSearch.TabIndex = 17;
            this.lblSearch.Text = "Search";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelectIPod
            // 
            this.lblSelectIPod.AutoSize = true;
            this.lblSelectIPod.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectIPod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectIPod.Location = new System.Drawing.Point(17, 35);
            this.lblSelectIPod.Name = "lblSelectIPod";
            this.lblSelectIPod.Size = new System.Drawing.Size(63, 13);
            this.lblSelectIPod.TabIndex = 15;
            this.lblSelectIPod.Text = "Select iPod:";
            // 
            // cmbDevice
            // 
            this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDevice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDevice.FormattingEnabled = true;
            this.cmbDevice.Location = new System.Drawing.Point(17, 52);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new System.Drawing.Size(129, 21);
            this.cmbDevice.TabIndex = 14;
            this.cmbDevice.SelectedIndexChanged += new System.EventHandler(this.cmbDevice_SelectedIndexChanged);
            // 
            // pnlHint
            // 
            this.pnlHint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHint.BackColor = System.Drawing.Color.Transparent;
            this.pnlHint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHint.BackgroundImage")));
            this.pnlHint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHint.BeginColor = System.Drawing.Color.FromArgb(255, 251, 231);
            this.pnlHint.ColorStyle = ValbeTix.ColorStyle.FullRect;
            this.pnlHint.Controls.Add(this.lblInfo);
            this.pnlHint.Controls.Add(this.pb);
            this.pnlHint.EndColor = System.Drawing.Color.FromArgb(214, 219, 189);
            this.pnlHint.Image = ((System.Drawing.Image)(resources.GetObject("pnlHint.Image")));
            this.pnlHint.Location = new System.Drawing.Point(276, 21);
            this.pnlHint.Name = "pnlHint";
            this.pnlHint.RoundedCorner = true;
            this.pnlHint.ShowImage = false;
            this.pnlHint.Size = new System.Drawing.Size(226, 52);
            this.pnlHint.TabIndex = 11;
            this.pnlHint.Text = null;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(29, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 13);
            this.lblInfo.TabIndex = 3;
            // 
            // pb
            // 
            this.pb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pb.BackColor = System.Drawing.Color.Transparent;
            this.pb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb.GradientColor1 = System.Drawing.Color.DodgerBlue;
            this.pb.GradientColor2 = System.Drawing.Color.DimGray;
            this.pb.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pb.Location = new System.Drawing.Point(31, 33);
            this.pb.Maximum = 1000;
            this.pb.Minimum = 0;
            this.pb.Name = "pb";
            this.pb.ShowPercent = false;
            this.pb.Size = new System.Drawing.Size(167, 10);
            this.pb.TabIndex = 2;
            this.pb.Value = 0;
            this.pb.Visible = false;
            // 
            // ms
            // 
            this.ms.BackColor = System.Drawing.Color.Transparent;
            this.ms.Dock = System.Windows.Forms.DockStyle.None;
            this.ms.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile,
            this.miAdvanced,
            this.miHelp,
            this.miBuyNow});
            this.ms.Location = new System.Drawing.Point(3, 5);
            this.ms.Name = "ms";
            this.ms.Size = new System.Drawing.Size(228, 24);
            this.ms.TabIndex = 10;
            this.ms.Text = "menuStrip1";
            // 
            // miFile
            // 
            this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFileExportSelectedPlaylist,
            this.miFileExportSelectedPhotoAlbum,
            this.miFileExportSelectedTracks,
            this.miFileExportSelectedPhotos,
            this.miFileExportAllMedia,
            this.miFileExportAllMusic,
            this.miFileExportAllMovies,
            this.miFileExportAllTVShows,
            this.miFileExportAllPodcasts,
            this.miFileExportAllAudiobooks,
            this.miFileExportAllBooks,
            this.miFileExportAllRingtones,
            this.miFileExportAllPlaylists,
            this.miFileExportAllVoiceMemos,
            this.miFileExportAllCameraRoll,
            this.miFileExportAllPhotos,
            this.miFile1,
            this.miFileOpenFolder,
            this.miFile2,
            this.miFileQuit});
            this.miFile.Name = "miFile";
            this.miFile.Size = new System.Drawing.Size(36, 20);
            this.miFile.Text = "&File";
            // 
            // miFileExportSelectedPlaylist
            // 
            this.miFileExportSelectedPlaylist.Enabled = false;
            this.miFileExportSelectedPlaylist.Name = "miFileExportSelectedPlaylist";
            this.miFileExportSelectedPlaylist.Size = new System.Drawing.Size(237, 22);
            this.miFileExportSelectedPlaylist.Text = "Export Selected &Playlist";
            this.miFileExportSelectedPlaylist.Visible = false;
            this.miFileExportSelectedPlaylist.Click += new System.EventHandler(this.miFileExportSelectedPlaylist_Click);
            // 
            // miFileExportSelectedPhotoAlbum
            // 
            this.miFileExportSelectedPhotoAlbum.Enabled = false;
            this.miFileExportSelectedPhotoAlbum.Name = "miFileExportSelectedPhotoAlbum";
            this.miFileExportSelectedPhotoAlbum.Size = new System.Drawing.Size(237, 22);
            this.miFileExportSelectedPhotoAlbum.Text = "Export Selected P&hoto Album";
            this.miFileExportSelectedPhotoAlbum.Visible = false;
            this.miFileExportSelectedPhotoAlbum.Click += new System.EventHandler(this.miFileExportSelectedPhotoAlbum_Click);
            // 
            // miFileExportSelectedTracks
            // 
            this.miFileExportSelectedTracks.Enabled = false;
            this.miFileExportSelectedTracks.Name = "miFileExportSelectedTracks";
            this.miFileExportSelectedTracks.Size = new System.Drawing.Size(237, 22);
            this.miFileExportSelectedTracks.Text = "Export Selected &Tracks";
            this.miFileExportSelectedTracks.Visible = false;
            this.miFileExportSelectedTracks.Click += new System.EventHandler(this.miFileExportSelectedTracks_Click);
            // 
            // miFileExportSelectedPhotos
            // 
            this.miFileExportSelectedPhotos.Enabled = false;
            this.miFileExportSelectedPhotos.Name = "miFileExportSelectedPhotos";
            this.miFileExportSelectedPhotos.Size = new System.Drawing.Size(237, 22);
            this.miFileExportSelectedPhotos.Text = "Export Selected Ph&otos";
            this.miFileExportSelectedPhotos.Click += new System.EventHandler(this.miFileExportSelectedPhotos_Click);
            // 
            // miFileExportAllMedia
            // 
            this.miFileExportAllMedia.Enabled = false;
            this.miFileExportAllMedia.Name = "miFileExportAllMedia";
            this.miFileExportAllMedia.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllMedia.Text = "Export All &Media";
            this.miFileExportAllMedia.Click += new System.EventHandler(this.miFileExportAllMedia_Click);
            // 
            // miFileExportAllMusic
            // 
            this.miFileExportAllMusic.Enabled = false;
            this.miFileExportAllMusic.Name = "miFileExportAllMusic";
            this.miFileExportAllMusic.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllMusic.Text = "Export All M&usic";
            this.miFileExportAllMusic.Click += new System.EventHandler(this.miFileExportAllMusic_Click);
            // 
            // miFileExportAllMovies
            // 
            this.miFileExportAllMovies.Enabled = false;
            this.miFileExportAllMovies.Name = "miFileExportAllMovies";
            this.miFileExportAllMovies.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllMovies.Text = "Export All Mo&vies";
            this.miFileExportAllMovies.Click += new System.EventHandler(this.miFileExportAllMovies_Click);
            // 
            // miFileExportAllTVShows
            // 
            this.miFileExportAllTVShows.Enabled = false;
            this.miFileExportAllTVShows.Name = "miFileExportAllTVShows";
            this.miFileExportAllTVShows.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllTVShows.Text = "Export All TV Shows";
            this.miFileExportAllTVShows.Click += new System.EventHandler(this.miFileExportAllTVShows_Click);
            // 
            // miFileExportAllPodcasts
            // 
            this.miFileExportAllPodcasts.Enabled = false;
            this.miFileExportAllPodcasts.Name = "miFileExportAllPodcasts";
            this.miFileExportAllPodcasts.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllPodcasts.Text = "Export All Po&dcasts";
            this.miFileExportAllPodcasts.Click += new System.EventHandler(this.miFileExportAllPodcasts_Click);
            // 
            // miFileExportAllAudiobooks
            // 
            this.miFileExportAllAudiobooks.Enabled = false;
            this.miFileExportAllAudiobooks.Name = "miFileExportAllAudiobooks";
            this.miFileExportAllAudiobooks.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllAudiobooks.Text = "Export All Audiobooks";
            this.miFileExportAllAudiobooks.Click += new System.EventHandler(this.miFileExportAllAudiobooks_Click);
            // 
            // miFileExportAllBooks
            // 
            this.miFileExportAllBooks.Enabled = false;
            this.miFileExportAllBooks.Name = "miFileExportAllBooks";
            this.miFileExportAllBooks.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllBooks.Text = "Export All Books";
            this.miFileExportAllBooks.Click += new System.EventHandler(this.miFileExportAllBooks_Click);
            // 
            // miFileExportAllRingtones
            // 
            this.miFileExportAllRingtones.Enabled = false;
            this.miFileExportAllRingtones.Name = "miFileExportAllRingtones";
            this.miFileExportAllRingtones.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllRingtones.Text = "Export All &Ringtones";
            this.miFileExportAllRingtones.Click += new System.EventHandler(this.miFileExportAllRingtones_Click);
            // 
            // miFileExportAllPlaylists
            // 
            this.miFileExportAllPlaylists.Enabled = false;
            this.miFileExportAllPlaylists.Name = "miFileExportAllPlaylists";
            this.miFileExportAllPlaylists.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllPlaylists.Text = "Export All Pla&ylists";
            this.miFileExportAllPlaylists.Click += new System.EventHandler(this.miFileExportAllPlaylists_Click);
            // 
            // miFileExportAllVoiceMemos
            // 
            this.miFileExportAllVoiceMemos.Enabled = false;
            this.miFileExportAllVoiceMemos.Name = "miFileExportAllVoiceMemos";
            this.miFileExportAllVoiceMemos.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllVoiceMemos.Text = "Export All &Voice Memos";
            this.miFileExportAllVoiceMemos.Click += new System.EventHandler(this.miFileExportAllVoiceMemos_Click);
            // 
            // miFileExportAllCameraRoll
            // 
            this.miFileExportAllCameraRoll.Enabled = false;
            this.miFileExportAllCameraRoll.Name = "miFileExportAllCameraRoll";
            this.miFileExportAllCameraRoll.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllCameraRoll.Text = "Export All Camera &Roll";
            this.miFileExportAllCameraRoll.Click += new System.EventHandler(this.miFileExportAllCameraRoll_Click);
            // 
            // miFileExportAllPhotos
            // 
            this.miFileExportAllPhotos.Enabled = false;
            this.miFileExportAllPhotos.Name = "miFileExportAllPhotos";
            this.miFileExportAllPhotos.Size = new System.Drawing.Size(237, 22);
            this.miFileExportAllPhotos.Text = "Export All Pho&tos";
            this.miFileExportAllPhotos.Click += new System.EventHandler(this.miFileExportAllPhotos_Click);
            // 
            // miFile1
            // 
            this.miFile1.Name = "miFile1";
            this.miFile1.Size = new System.Drawing.Size(234, 6);
            // 
            // miFileOpenFolder
            // 
            this.miFileOpenFolder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFileOpenFolderMusic,
            this.miFileOpenFolderMovies,
            this.miFileOpenFolderTVShows,
            this.miFileOpenFolderPodcasts,
            this.miFileOpenFolderAudiobooks,
            this.miFileOpenFolderBooks,
            this.miFileOpenFolderRingtones,
            this.miFileOpenFolderPlaylists,
            this.miFileOpenFolderVoiceMemos,
            this.miFileOpenFolderCameraRoll,
            this.miFileOpenFolderPhotos});
            this.miFileOpenFolder.Name = "miFileOpenFolder";
            this.miFileOpenFolder.Size = new System.Drawing.Size(237, 22);
            this.miFileOpenFolder.Text = "&Open Backup Folder";
            // 
            // miFileOpenFolderMusic
            // 
            this.miFileOpenFolderMusic.Name = "miFileOpenFolderMusic";
            this.miFileOpenFolderMusic.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderMusic.Text = "&Music Folder";
            this.miFileOpenFolderMusic.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFileOpenFolderMovies
            // 
            this.miFileOpenFolderMovies.Name = "miFileOpenFolderMovies";
            this.miFileOpenFolderMovies.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderMovies.Text = "M&ovies Folder";
            this.miFileOpenFolderMovies.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFileOpenFolderTVShows
            // 
            this.miFileOpenFolderTVShows.Name = "miFileOpenFolderTVShows";
            this.miFileOpenFolderTVShows.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderTVShows.Text = "TV Shows Folder";
            this.miFileOpenFolderTVShows.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFileOpenFolderPodcasts
            // 
            this.miFileOpenFolderPodcasts.Name = "miFileOpenFolderPodcasts";
            this.miFileOpenFolderPodcasts.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderPodcasts.Text = "Po&dcasts Folder";
            this.miFileOpenFolderPodcasts.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFileOpenFolderAudiobooks
            // 
            this.miFileOpenFolderAudiobooks.Name = "miFileOpenFolderAudiobooks";
            this.miFileOpenFolderAudiobooks.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderAudiobooks.Text = "Audiobooks Folder";
            this.miFileOpenFolderAudiobooks.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFileOpenFolderBooks
            // 
            this.miFileOpenFolderBooks.Name = "miFileOpenFolderBooks";
            this.miFileOpenFolderBooks.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderBooks.Text = "Books Folder";
            this.miFileOpenFolderBooks.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFileOpenFolderRingtones
            // 
            this.miFileOpenFolderRingtones.Name = "miFileOpenFolderRingtones";
            this.miFileOpenFolderRingtones.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderRingtones.Text = "&Ringtones Folder";
            this.miFileOpenFolderRingtones.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFileOpenFolderPlaylists
            // 
            this.miFileOpenFolderPlaylists.Name = "miFileOpenFolderPlaylists";
            this.miFileOpenFolderPlaylists.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderPlaylists.Text = "&Playlists Folder";
            this.miFileOpenFolderPlaylists.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFileOpenFolderVoiceMemos
            // 
            this.miFileOpenFolderVoiceMemos.Name = "miFileOpenFolderVoiceMemos";
            this.miFileOpenFolderVoiceMemos.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderVoiceMemos.Text = "&Voice Memos Folder";
            this.miFileOpenFolderVoiceMemos.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFileOpenFolderCameraRoll
            // 
            this.miFileOpenFolderCameraRoll.Name = "miFileOpenFolderCameraRoll";
            this.miFileOpenFolderCameraRoll.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderCameraRoll.Text = "&Camera Roll Folder";
            this.miFileOpenFolderCameraRoll.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFileOpenFolderPhotos
            // 
            this.miFileOpenFolderPhotos.Name = "miFileOpenFolderPhotos";
            this.miFileOpenFolderPhotos.Size = new System.Drawing.Size(183, 22);
            this.miFileOpenFolderPhotos.Text = "P&hotos Folder";
            this.miFileOpenFolderPhotos.Click += new System.EventHandler(this.miFileOpenBackupFolder_Click);
            // 
            // miFile2
            // 
            this.miFile2.Name = "miFile2";
            this.miFile2.Size = new System.Drawing.Size(234, 6);
            // 
            // miFileQuit
            // 
            this.miFileQuit.Name = "miFileQuit";
            this.miFileQuit.Size = new System.Drawing.Size(237, 22);
            this.miFileQuit.Text = "&Quit";
            this.miFileQuit.Click += new System.EventHandler(this.miFileQuit_Click);
            // 
            // miAdvanced
            // 
            this.miAdvanced.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAdvancedShowBrowser,
            this.miAdvancedOptions});
            this.miAdvanced.Name = "miAdvanced";
            this.miAdvanced.Size = new System.Drawing.Size(73, 20);
            this.miAdvanced.Text = "&Advanced";
            // 
            // miAdvancedShowBrowser
            // 
            this.miAdvancedShowBrowser.Enabled = false;
            this.miAdvancedShowBrowser.Name = "miAdvancedShowBrowser";
            this.miAdvancedShowBrowser.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.miAdvancedShowBrowser.Size = new System.Drawing.Size(193, 22);
            this.miAdvancedShowBrowser.Text = "&Show Browser";
            this.miAdvancedShowBrowser.Click += new System.EventHandler(this.miAdvancedShowBrowser_Click);
            // 
            // miAdvancedOptions
            // 
            this.miAdvancedOptions.Name = "miAdvancedOptions";
            this.miAdvancedOptions.Size = new System.Drawing.Size(193, 22);
            this.miAdvancedOptions.Text = "&Options...";
            this.miAdvancedOptions.Click += new System.EventHandler(this.miAdvancedOptions_Click);
            // 
            // miHelp
            // 
            this.miHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miHelpHelp,
            this.miHelp1,
            this.miHelpAbout});
            this.miHelp.Name = "miHelp";
            this.miHelp.Size = new System.Drawing.Size(43, 20);
            this.miHelp.Text = "&Help";
            // 
            // miHelpHelp
            // 
            this.miHelpHelp.Name = "miHelpHelp";
            this.miHelpHelp.Size = new System.Drawing.Size(120, 22);
            this.miHelpHelp.Text = "&Help";
            this.miHelpHelp.Click += new System.EventHandler(this.miHelpHelp_Click);
            // 
            // miHelp1
            // 
            this.miHelp1.Name = "miHelp1";
            this.miHelp1.Size = new System.Drawing.Size(117, 6);
            // 
            // miHelpAbout
            // 
            this.miHelpAbout.Name = "miHelpAbout";
            this.miHelpAbout.Size = new System.Drawing.Size(120, 22);
            this.miHelpAbout.Text = "About...";
            this.miHelpAbout.Click += new System.EventHandler(this.miHelpAbout_Click);
            // 
            // miBuyNow
            // 
            this.miBuyNow.Name = "miBuyNow";
            this.miBuyNow.Size = new System.Drawing.Size(68, 20);
            this.miBuyNow.Text = "&Buy Now";
            this.miBuyNow.Click += new System.EventHandler(this.miBuyNow_Click);
            // 
            // swAnio
            // 
            this.swAnio.CodeType = 0;
            this.swAnio.Config = this.configAnio;
            this.swAnio.NumberLimit = 6;
            this.swAnio.ProductId = "{00000000-0000-0000-0000-000000000001}";
            this.swAnio.RegNowItem = "REGNOW_ITEM_ID";
            this.swAnio.Seed = 977;
            this.swAnio.TrialDays = -1;
            this.swAnio.UpdateUrl = "http://www.updates.example";
            this.swAnio.WarningDays = 7;
            // 
            // configAnio
            // 
            this.configAnio.BriefCompany = "Dalsafen";
            this.configAnio.BriefProduct = "iBackup";
            this.configAnio.Company = "dalsafen.inc";
            this.configAnio.Email = "support@productsite.example";
            this.configAnio.Product = "Dalsafen iBackup";
            // 
            // ed
            // 
            this.ed.Config = this.configAnio;
            this.ed.DeviceInfo = null;
            this.ed.Shareware = null;
            // 
            // configCucu
            // 
            this.configCucu.BriefCompany = "Welvarel";
            this.configCucu.BriefProduct = "iPodtoComputer";
            this.configCucu.Company = "Welvarel, Inc.";
            this.configCucu.Email = "support@partnersite.example";
            this.configCucu.Product = "Welvarel iPhone/iTouch/iPod to Computer Transfer";
            // 
            // swCucu
            // 
            this.swCucu.Config = this.configCucu;
            this.swCucu.CucuProductId = "PRODUCT_ID";
            this.swCucu.NumberLimit = 3;
            this.swCucu.ProductId = "{00000000-0000-0000-0000-000000000002}";
            this.swCucu.ProgrameType = 0;
            this.swCucu.RegNowItem = "REGNOW_ITEM_ID";
            this.swCucu.SwregId = "SWREG_ID";
            this.swCucu.UpdateUrl = null;
            // 
            // ud
            // 
            this.ud.Config = this.configAnio;
            this.ud.Url = "http://www.productsite.example/JcCheckVersion.php";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.sc);
            this.Controls.Add(this.sp2);
            this.Controls.Add(this.sp1);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FormMain";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dalsafen iBackup";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.cmsTreeView.ResumeLayout(false);
            this.cmsImageView.ResumeLayout(false);
            this.cmsListView.ResumeLayout(false);
            this.sc.Panel1.ResumeLayout(false);
            this.sc.Panel2.ResumeLayout(false);
            this.sc.ResumeLayout(false);
            this.scListView.Panel1.ResumeLayout(false);
            this.scListView.Panel2.ResumeLayout(false);
            this.scListView.ResumeLayout(false);
            this.pnlBrowser.ResumeLayout(false);
            this.pnlAlbum.ResumeLayout(false);
            this.pnlArtist.ResumeLayout(false);
            this.pnlGenre.ResumeLayout(false);
            this.scImageView.Panel1.ResumeLayout(false);
            this.scImageView.Panel2.ResumeLayout(false);
            this.scImageView.ResumeLayout(false);
            this.pnlSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSmall)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlHint.ResumeLayout(false);
            this.pnlHint.PerformLayout();
            this.ms.ResumeLayout(false);
            this.ms.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
