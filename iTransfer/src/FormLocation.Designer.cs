namespace iTransfer
{
	partial class FormLocation
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnPodcasts;
		private System.Windows.Forms.TextBox tbPodcasts;
		private System.Windows.Forms.Label lblPodcasts;
		private System.Windows.Forms.Button btnPhotos;
		private System.Windows.Forms.TextBox tbPhotos;
		private System.Windows.Forms.Label lblPhotos;
		private System.Windows.Forms.Button btnCameraRoll;
		private System.Windows.Forms.TextBox tbCameraRoll;
		private System.Windows.Forms.Label lblCameraRoll;
		private System.Windows.Forms.Button btnPlaylists;
		private System.Windows.Forms.TextBox tbPlaylists;
		private System.Windows.Forms.Label lblPlaylists;
		private System.Windows.Forms.Button btnMovies;
		private System.Windows.Forms.TextBox tbMovies;
		private System.Windows.Forms.Label lblMovies;
		private System.Windows.Forms.Button btnMusic;
		private System.Windows.Forms.TextBox tbMusic;
		private System.Windows.Forms.Label lblMusic;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lbl;
		private System.Windows.Forms.Label lblBackupFolder;
		private System.Windows.Forms.Button btnVoiceMemos;
		private System.Windows.Forms.TextBox tbVoiceMemos;
		private System.Windows.Forms.Label lblVoiceMemos;
		private System.Windows.Forms.Button btnRingtones;
		private System.Windows.Forms.TextBox tbRingtones;
		private System.Windows.Forms.Label lblRingtones;
		private System.Windows.Forms.Button btnTVShows;
		private System.Windows.Forms.TextBox tbTVShows;
		private System.Windows.Forms.Label lblTVShows;
		private System.Windows.Forms.Button btnAudiobooks;
		private System.Windows.Forms.TextBox tbAudiobooks;
		private System.Windows.Forms.Label lblAudiobooks;
		private System.Windows.Forms.Button btnBooks;
		private System.Windows.Forms.TextBox tbBooks;
		private System.Windows.Forms.Label lblBooks;
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnPodcasts = new System.Windows.Forms.Button();
			this.tbPodcasts = new System.Windows.Forms.TextBox();
			this.lblPodcasts = new System.Windows.Forms.Label();
			this.btnPhotos = new System.Windows.Forms.Button();
			this.tbPhotos = new System.Windows.Forms.TextBox();
			this.lblPhotos = new System.Windows.Forms.Label();
			this.btnCameraRoll = new System.Windows.Forms.Button();
			this.tbCameraRoll = new System.Windows.Forms.TextBox();
			this.lblCameraRoll = new System.Windows.Forms.Label();
			this.btnPlaylists = new System.Windows.Forms.Button();
			this.tbPlaylists = new System.Windows.Forms.TextBox();
			this.lblPlaylists = new System.Windows.Forms.Label();
			this.btnMovies = new System.Windows.Forms.Button();
			this.tbMovies = new System.Windows.Forms.TextBox();
			this.lblMovies = new System.Windows.Forms.Label();
			this.btnMusic = new System.Windows.Forms.Button();
			this.tbMusic = new System.Windows.Forms.TextBox();
			this.lblMusic = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lbl = new System.Windows.Forms.Label();
			this.lblBackupFolder = new System.Windows.Forms.Label();
			this.btnVoiceMemos = new System.Windows.Forms.Button();
			this.tbVoiceMemos = new System.Windows.Forms.TextBox();
			this.lblVoiceMemos = new System.Windows.Forms.Label();
			this.btnRingtones = new System.Windows.Forms.Button();
			this.tbRingtones = new System.Windows.Forms.TextBox();
			this.lblRingtones = new System.Windows.Forms.Label();
			this.btnTVShows = new System.Windows.Forms.Button();
			this.tbTVShows = new System.Windows.Forms.TextBox();
			this.lblTVShows = new System.Windows.Forms.Label();
			this.btnAudiobooks = new System.Windows.Forms.Button();
			this.tbAudiobooks = new System.Windows.Forms.TextBox();
			this.lblAudiobooks = new System.Windows.Forms.Label();
			this.btnBooks = new System.Windows.Forms.Button();
			this.tbBooks = new System.Windows.Forms.TextBox();
			this.lblBooks = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnPodcasts
			// 
			this.btnPodcasts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnPodcasts.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPodcasts.Location = new System.Drawing.Point(437, 177);
			this.btnPodcasts.Name = "btnPodcasts";
			this.btnPodcasts.Size = new System.Drawing.Size(23, 27);
			this.btnPodcasts.TabIndex = 50;
			this.btnPodcasts.Text = "...";
			this.btnPodcasts.UseVisualStyleBackColor = true;
			this.btnPodcasts.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbPodcasts
			// 
			this.tbPodcasts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbPodcasts.BackColor = System.Drawing.SystemColors.Window;
			this.tbPodcasts.Location = new System.Drawing.Point(109, 177);
			this.tbPodcasts.Name = "tbPodcasts";
			this.tbPodcasts.ReadOnly = true;
			this.tbPodcasts.Size = new System.Drawing.Size(322, 22);
			this.tbPodcasts.TabIndex = 49;
			// 
			// lblPodcasts
			// 
			this.lblPodcasts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblPodcasts.AutoSize = true;
			this.lblPodcasts.Location = new System.Drawing.Point(22, 180);
			this.lblPodcasts.Name = "lblPodcasts";
			this.lblPodcasts.Size = new System.Drawing.Size(59, 14);
			this.lblPodcasts.TabIndex = 48;
			this.lblPodcasts.Text = "Podcasts:";
			// 
			// btnPhotos
			// 
			this.btnPhotos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnPhotos.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPhotos.Location = new System.Drawing.Point(437, 375);
			this.btnPhotos.Name = "btnPhotos";
			this.btnPhotos.Size = new System.Drawing.Size(23, 27);
			this.btnPhotos.TabIndex = 47;
			this.btnPhotos.Text = "...";
			this.btnPhotos.UseVisualStyleBackColor = true;
			this.btnPhotos.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbPhotos
			// 
			this.tbPhotos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbPhotos.BackColor = System.Drawing.SystemColors.Window;
			this.tbPhotos.Location = new System.Drawing.Point(109, 375);
			this.tbPhotos.Name = "tbPhotos";
			this.tbPhotos.ReadOnly = true;
			this.tbPhotos.Size = new System.Drawing.Size(322, 22);
			this.tbPhotos.TabIndex = 46;
			// 
			// lblPhotos
			// 
			this.lblPhotos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblPhotos.AutoSize = true;
			this.lblPhotos.Location = new System.Drawing.Point(22, 378);
			this.lblPhotos.Name = "lblPhotos";
			this.lblPhotos.Size = new System.Drawing.Size(49, 14);
			this.lblPhotos.TabIndex = 45;
			this.lblPhotos.Text = "Photos:";
			// 
			// btnCameraRoll
			// 
			this.btnCameraRoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnCameraRoll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCameraRoll.Location = new System.Drawing.Point(437, 347);
			this.btnCameraRoll.Name = "btnCameraRoll";
			this.btnCameraRoll.Size = new System.Drawing.Size(23, 27);
			this.btnCameraRoll.TabIndex = 44;
			this.btnCameraRoll.Text = "...";
			this.btnCameraRoll.UseVisualStyleBackColor = true;
			this.btnCameraRoll.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbCameraRoll
			// 
			this.tbCameraRoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbCameraRoll.BackColor = System.Drawing.SystemColors.Window;
			this.tbCameraRoll.Location = new System.Drawing.Point(109, 347);
			this.tbCameraRoll.Name = "tbCameraRoll";
			this.tbCameraRoll.ReadOnly = true;
			this.tbCameraRoll.Size = new System.Drawing.Size(322, 22);
			this.tbCameraRoll.TabIndex = 43;
			// 
			// lblCameraRoll
			// 
			this.lblCameraRoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblCameraRoll.AutoSize = true;
			this.lblCameraRoll.Location = new System.Drawing.Point(22, 350);
			this.lblCameraRoll.Name = "lblCameraRoll";
			this.lblCameraRoll.Size = new System.Drawing.Size(73, 14);
			this.lblCameraRoll.TabIndex = 42;
			this.lblCameraRoll.Text = "Camera Roll:";
			// 
			// btnPlaylists
			// 
			this.btnPlaylists.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnPlaylists.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPlaylists.Location = new System.Drawing.Point(437, 289);
			this.btnPlaylists.Name = "btnPlaylists";
			this.btnPlaylists.Size = new System.Drawing.Size(23, 27);
			this.btnPlaylists.TabIndex = 41;
			this.btnPlaylists.Text = "...";
			this.btnPlaylists.UseVisualStyleBackColor = true;
			this.btnPlaylists.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbPlaylists
			// 
			this.tbPlaylists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbPlaylists.BackColor = System.Drawing.SystemColors.Window;
			this.tbPlaylists.Location = new System.Drawing.Point(109, 289);
			this.tbPlaylists.Name = "tbPlaylists";
			this.tbPlaylists.ReadOnly = true;
			this.tbPlaylists.Size = new System.Drawing.Size(322, 22);
			this.tbPlaylists.TabIndex = 40;
			// 
			// lblPlaylists
			// 
			this.lblPlaylists.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblPlaylists.AutoSize = true;
			this.lblPlaylists.Location = new System.Drawing.Point(22, 292);
			this.lblPlaylists.Name = "lblPlaylists";
			this.lblPlaylists.Size = new System.Drawing.Size(51, 14);
			this.lblPlaylists.TabIndex = 39;
			this.lblPlaylists.Text = "Playlists:";
			// 
			// btnMovies
			// 
			this.btnMovies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnMovies.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMovies.Location = new System.Drawing.Point(437, 120);
			this.btnMovies.Name = "btnMovies";
			this.btnMovies.Size = new System.Drawing.Size(23, 27);
			this.btnMovies.TabIndex = 38;
			this.btnMovies.Text = "...";
			this.btnMovies.UseVisualStyleBackColor = true;
			this.btnMovies.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbMovies
			// 
			this.tbMovies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbMovies.BackColor = System.Drawing.SystemColors.Window;
			this.tbMovies.Location = new System.Drawing.Point(109, 120);
			this.tbMovies.Name = "tbMovies";
			this.tbMovies.ReadOnly = true;
			this.tbMovies.Size = new System.Drawing.Size(322, 22);
			this.tbMovies.TabIndex = 37;
			// 
			// lblMovies
			// 
			this.lblMovies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblMovies.AutoSize = true;
			this.lblMovies.Location = new System.Drawing.Point(22, 123);
			this.lblMovies.Name = "lblMovies";
			this.lblMovies.Size = new System.Drawing.Size(47, 14);
			this.lblMovies.TabIndex = 36;
			this.lblMovies.Text = "Movies:";
			// 
			// btnMusic
			// 
			this.btnMusic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnMusic.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMusic.Location = new System.Drawing.Point(437, 92);
			this.btnMusic.Name = "btnMusic";
			this.btnMusic.Size = new System.Drawing.Size(23, 27);
			this.btnMusic.TabIndex = 35;
			this.btnMusic.Text = "...";
			this.btnMusic.UseVisualStyleBackColor = true;
			this.btnMusic.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbMusic
			// 
			this.tbMusic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbMusic.BackColor = System.Drawing.SystemColors.Window;
			this.tbMusic.Location = new System.Drawing.Point(109, 92);
			this.tbMusic.Name = "tbMusic";
			this.tbMusic.ReadOnly = true;
			this.tbMusic.Size = new System.Drawing.Size(322, 22);
			this.tbMusic.TabIndex = 34;
			// 
			// lblMusic
			// 
			this.lblMusic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblMusic.AutoSize = true;
			this.lblMusic.Location = new System.Drawing.Point(22, 95);
			this.lblMusic.Name = "lblMusic";
			this.lblMusic.Size = new System.Drawing.Size(40, 14);
			this.lblMusic.TabIndex = 33;
			this.lblMusic.Text = "Music:";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(236, 416);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(87, 27);
			this.btnCancel.TabIndex = 31;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(143, 416);
			this.btnOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(87, 27);
			this.btnOk.TabIndex = 30;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lbl
			// 
			this.lbl.Location = new System.Drawing.Point(22, 19);
			this.lbl.Name = "lbl";
			this.lbl.Size = new System.Drawing.Size(438, 36);
			this.lbl.TabIndex = 51;
			this.lbl.Text = "Some backup folders can not be accessed, please reconfig them now.";
			// 
			// lblBackupFolder
			// 
			this.lblBackupFolder.AutoSize = true;
			this.lblBackupFolder.Location = new System.Drawing.Point(22, 67);
			this.lblBackupFolder.Name = "lblBackupFolder";
			this.lblBackupFolder.Size = new System.Drawing.Size(132, 14);
			this.lblBackupFolder.TabIndex = 32;
			this.lblBackupFolder.Text = "Change Backup Folder:";
			// 
			// btnVoiceMemos
			// 
			this.btnVoiceMemos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnVoiceMemos.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnVoiceMemos.Location = new System.Drawing.Point(437, 317);
			this.btnVoiceMemos.Name = "btnVoiceMemos";
			this.btnVoiceMemos.Size = new System.Drawing.Size(23, 29);
			this.btnVoiceMemos.TabIndex = 54;
			this.btnVoiceMemos.Text = "...";
			this.btnVoiceMemos.UseVisualStyleBackColor = true;
			this.btnVoiceMemos.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbVoiceMemos
			// 
			this.tbVoiceMemos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbVoiceMemos.BackColor = System.Drawing.SystemColors.Window;
			this.tbVoiceMemos.Location = new System.Drawing.Point(109, 317);
			this.tbVoiceMemos.Name = "tbVoiceMemos";
			this.tbVoiceMemos.ReadOnly = true;
			this.tbVoiceMemos.Size = new System.Drawing.Size(322, 22);
			this.tbVoiceMemos.TabIndex = 53;
			// 
			// lblVoiceMemos
			// 
			this.lblVoiceMemos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblVoiceMemos.AutoSize = true;
			this.lblVoiceMemos.Location = new System.Drawing.Point(22, 320);
			this.lblVoiceMemos.Name = "lblVoiceMemos";
			this.lblVoiceMemos.Size = new System.Drawing.Size(83, 14);
			this.lblVoiceMemos.TabIndex = 52;
			this.lblVoiceMemos.Text = "Voice Memos:";
			// 
			// btnRingtones
			// 
			this.btnRingtones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnRingtones.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnRingtones.Location = new System.Drawing.Point(437, 261);
			this.btnRingtones.Name = "btnRingtones";
			this.btnRingtones.Size = new System.Drawing.Size(23, 27);
			this.btnRingtones.TabIndex = 57;
			this.btnRingtones.Text = "...";
			this.btnRingtones.UseVisualStyleBackColor = true;
			this.btnRingtones.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbRingtones
			// 
			this.tbRingtones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbRingtones.BackColor = System.Drawing.SystemColors.Window;
			this.tbRingtones.Location = new System.Drawing.Point(109, 261);
			this.tbRingtones.Name = "tbRingtones";
			this.tbRingtones.ReadOnly = true;
			this.tbRingtones.Size = new System.Drawing.Size(322, 22);
			this.tbRingtones.TabIndex = 56;
			// 
			// lblRingtones
			// 
			this.lblRingtones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblRingtones.AutoSize = true;
			this.lblRingtones.Location = new System.Drawing.Point(22, 264);
			this.lblRingtones.Name = "lblRingtones";
			this.lblRingtones.Size = new System.Drawing.Size(65, 14);
			this.lblRingtones.TabIndex = 55;
			this.lblRingtones.Text = "Ringtones:";
			// 
			// btnTVShows
			// 
			this.btnTVShows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnTVShows.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTVShows.Location = new System.Drawing.Point(437, 149);
			this.btnTVShows.Name = "btnTVShows";
			this.btnTVShows.Size = new System.Drawing.Size(23, 27);
			this.btnTVShows.TabIndex = 60;
			this.btnTVShows.Text = "...";
			this.btnTVShows.UseVisualStyleBackColor = true;
			this.btnTVShows.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbTVShows
			// 
			this.tbTVShows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbTVShows.BackColor = System.Drawing.SystemColors.Window;
			this.tbTVShows.Location = new System.Drawing.Point(109, 149);
			this.tbTVShows.Name = "tbTVShows";
			this.tbTVShows.ReadOnly = true;
			this.tbTVShows.Size = new System.Drawing.Size(322, 22);
			this.tbTVShows.TabIndex = 59;
			// 
			// lblTVShows
			// 
			this.lblTVShows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblTVShows.AutoSize = true;
			this.lblTVShows.Location = new System.Drawing.Point(22, 152);
			this.lblTVShows.Name = "lblTVShows";
			this.lblTVShows.Size = new System.Drawing.Size(67, 14);
			this.lblTVShows.TabIndex = 58;
			this.lblTVShows.Text = "TV Shows:";
			// 
			// btnAudiobooks
			// 
			this.btnAudiobooks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnAudiobooks.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnAudiobooks.Location = new System.Drawing.Point(437, 205);
			this.btnAudiobooks.Name = "btnAudiobooks";
			this.btnAudiobooks.Size = new System.Drawing.Size(23, 27);
			this.btnAudiobooks.TabIndex = 63;
			this.btnAudiobooks.Text = "...";
			this.btnAudiobooks.UseVisualStyleBackColor = true;
			this.btnAudiobooks.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbAudiobooks
			// 
			this.tbAudiobooks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbAudiobooks.BackColor = System.Drawing.SystemColors.Window;
			this.tbAudiobooks.Location = new System.Drawing.Point(109, 205);
			this.tbAudiobooks.Name = "tbAudiobooks";
			this.tbAudiobooks.ReadOnly = true;
			this.tbAudiobooks.Size = new System.Drawing.Size(322, 22);
			this.tbAudiobooks.TabIndex = 62;
			// 
			// lblAudiobooks
			// 
			this.lblAudiobooks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblAudiobooks.AutoSize = true;
			this.lblAudiobooks.Location = new System.Drawing.Point(22, 208);
			this.lblAudiobooks.Name = "lblAudiobooks";
			this.lblAudiobooks.Size = new System.Drawing.Size(74, 14);
			this.lblAudiobooks.TabIndex = 61;
			this.lblAudiobooks.Text = "Audiobooks:";
			// 
			// btnBooks
			// 
			this.btnBooks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.btnBooks.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnBooks.Location = new System.Drawing.Point(437, 233);
			this.btnBooks.Name = "btnBooks";
			this.btnBooks.Size = new System.Drawing.Size(23, 27);
			this.btnBooks.TabIndex = 66;
			this.btnBooks.Text = "...";
			this.btnBooks.UseVisualStyleBackColor = true;
			this.btnBooks.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbBooks
			// 
			this.tbBooks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBooks.BackColor = System.Drawing.SystemColors.Window;
			this.tbBooks.Location = new System.Drawing.Point(109, 233);
			this.tbBooks.Name = "tbBooks";
			this.tbBooks.ReadOnly = true;
			this.tbBooks.Size = new System.Drawing.Size(322, 22);
			this.tbBooks.TabIndex = 65;
			// 
			// lblBooks
			// 
			this.lblBooks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.lblBooks.AutoSize = true;
			this.lblBooks.Location = new System.Drawing.Point(22, 236);
			this.lblBooks.Name = "lblBooks";
			this.lblBooks.Size = new System.Drawing.Size(43, 14);
			this.lblBooks.TabIndex = 64;
			this.lblBooks.Text = "Books:";
			// 
			// FormLocation
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(483, 459);
			this.Controls.Add(this.btnBooks);
			this.Controls.Add(this.tbBooks);
			this.Controls.Add(this.lblBooks);
			this.Controls.Add(this.btnAudiobooks);
			this.Controls.Add(this.tbAudiobooks);
			this.Controls.Add(this.lblAudiobooks);
			this.Controls.Add(this.btnTVShows);
			this.Controls.Add(this.tbTVShows);
			this.Controls.Add(this.lblTVShows);
			this.Controls.Add(this.btnRingtones);
			this.Controls.Add(this.tbRingtones);
			this.Controls.Add(this.lblRingtones);
			this.Controls.Add(this.btnVoiceMemos);
			this.Controls.Add(this.tbVoiceMemos);
			this.Controls.Add(this.lblVoiceMemos);
			this.Controls.Add(this.lbl);
			this.Controls.Add(this.btnPodcasts);
			this.Controls.Add(this.tbPodcasts);
			this.Controls.Add(this.lblPodcasts);
			this.Controls.Add(this.btnPhotos);
			this.Controls.Add(this.tbPhotos);
			this.Controls.Add(this.lblPhotos);
			this.Controls.Add(this.btnCameraRoll);
			this.Controls.Add(this.tbCameraRoll);
			this.Controls.Add(this.lblCameraRoll);
			this.Controls.Add(this.btnPlaylists);
			this.Controls.Add(this.tbPlaylists);
			this.Controls.Add(this.lblPlaylists);
			this.Controls.Add(this.btnMovies);
			this.Controls.Add(this.tbMovies);
			this.Controls.Add(this.lblMovies);
			this.Controls.Add(this.btnMusic);
			this.Controls.Add(this.tbMusic);
			this.Controls.Add(this.lblMusic);
			this.Controls.Add(this.lblBackupFolder);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLocation";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Backup Folder";
			this.Load += new System.EventHandler(this.FormLocation_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
