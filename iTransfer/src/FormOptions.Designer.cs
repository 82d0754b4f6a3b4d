namespace iTransfer {
	partial class FormOptions {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.lblLanguage = new System.Windows.Forms.Label();
			this.cmbLanguage = new System.Windows.Forms.ComboBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.gbCopyRule = new System.Windows.Forms.GroupBox();
			this.rbCopyRuleSkip = new System.Windows.Forms.RadioButton();
			this.rbCopyRuleReplace = new System.Windows.Forms.RadioButton();
			this.rbCopyRuleAutoRename = new System.Windows.Forms.RadioButton();
			this.rbCopyRulePrompt = new System.Windows.Forms.RadioButton();
			this.cbShowExportFinishedMessageBox = new System.Windows.Forms.CheckBox();
			this.lblBackupFolder = new System.Windows.Forms.Label();
			this.lblMusic = new System.Windows.Forms.Label();
			this.tbMusic = new System.Windows.Forms.TextBox();
			this.btnMusic = new System.Windows.Forms.Button();
			this.btnMovies = new System.Windows.Forms.Button();
			this.tbMovies = new System.Windows.Forms.TextBox();
			this.lblMovies = new System.Windows.Forms.Label();
			this.btnPlaylists = new System.Windows.Forms.Button();
			this.tbPlaylists = new System.Windows.Forms.TextBox();
			this.lblPlaylists = new System.Windows.Forms.Label();
			this.btnCameraRoll = new System.Windows.Forms.Button();
			this.tbCameraRoll = new System.Windows.Forms.TextBox();
			this.lblCameraRoll = new System.Windows.Forms.Label();
			this.btnPhotos = new System.Windows.Forms.Button();
			this.tbPhotos = new System.Windows.Forms.TextBox();
			this.lblPhotos = new System.Windows.Forms.Label();
			this.cbAutoUpdate = new System.Windows.Forms.CheckBox();
			this.btnPodcasts = new System.Windows.Forms.Button();
			this.tbPodcasts = new System.Windows.Forms.TextBox();
			this.lblPodcasts = new System.Windows.Forms.Label();
			this.gbSubFolderRule = new System.Windows.Forms.GroupBox();
			this.rbSubFolderRuleGenre = new System.Windows.Forms.RadioButton();
			this.rbSubFolderRuleArtist = new System.Windows.Forms.RadioButton();
			this.rbSubFolderRuleAlbum = new System.Windows.Forms.RadioButton();
			this.rbSubFolderRuleArtistAndAlbum = new System.Windows.Forms.RadioButton();
			this.cmbSkin = new System.Windows.Forms.ComboBox();
			this.lblSkin = new System.Windows.Forms.Label();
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
			this.gbCopyRule.SuspendLayout();
			this.gbSubFolderRule.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblLanguage
			// 
			this.lblLanguage.AutoSize = true;
			this.lblLanguage.Location = new System.Drawing.Point(20, 19);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(98, 14);
			this.lblLanguage.TabIndex = 3;
			this.lblLanguage.Text = "Select language:";
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLanguage.FormattingEnabled = true;
			this.cmbLanguage.Location = new System.Drawing.Point(130, 16);
			this.cmbLanguage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.Size = new System.Drawing.Size(200, 22);
			this.cmbLanguage.TabIndex = 4;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(145, 610);
			this.btnOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(87, 27);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(238, 610);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(87, 27);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// gbCopyRule
			// 
			this.gbCopyRule.Controls.Add(this.rbCopyRuleSkip);
			this.gbCopyRule.Controls.Add(this.rbCopyRuleReplace);
			this.gbCopyRule.Controls.Add(this.rbCopyRuleAutoRename);
			this.gbCopyRule.Controls.Add(this.rbCopyRulePrompt);
			this.gbCopyRule.Location = new System.Drawing.Point(258, 123);
			this.gbCopyRule.Name = "gbCopyRule";
			this.gbCopyRule.Size = new System.Drawing.Size(200, 128);
			this.gbCopyRule.TabIndex = 7;
			this.gbCopyRule.TabStop = false;
			this.gbCopyRule.Text = "Copy rule(If exist)";
			// 
			// rbCopyRuleSkip
			// 
			this.rbCopyRuleSkip.AutoSize = true;
			this.rbCopyRuleSkip.Location = new System.Drawing.Point(17, 99);
			this.rbCopyRuleSkip.Name = "rbCopyRuleSkip";
			this.rbCopyRuleSkip.Size = new System.Drawing.Size(47, 18);
			this.rbCopyRuleSkip.TabIndex = 3;
			this.rbCopyRuleSkip.TabStop = true;
			this.rbCopyRuleSkip.Text = "Skip";
			this.rbCopyRuleSkip.UseVisualStyleBackColor = true;
			// 
			// rbCopyRuleReplace
			// 
			this.rbCopyRuleReplace.AutoSize = true;
			this.rbCopyRuleReplace.Location = new System.Drawing.Point(17, 75);
			this.rbCopyRuleReplace.Name = "rbCopyRuleReplace";
			this.rbCopyRuleReplace.Size = new System.Drawing.Size(67, 18);
			this.rbCopyRuleReplace.TabIndex = 2;
			this.rbCopyRuleReplace.TabStop = true;
			this.rbCopyRuleReplace.Text = "Replace";
			this.rbCopyRuleReplace.UseVisualStyleBackColor = true;
			// 
			// rbCopyRuleAutoRename
			// 
			this.rbCopyRuleAutoRename.AutoSize = true;
			this.rbCopyRuleAutoRename.Location = new System.Drawing.Point(17, 51);
			this.rbCopyRuleAutoRename.Name = "rbCopyRuleAutoRename";
			this.rbCopyRuleAutoRename.Size = new System.Drawing.Size(97, 18);
			this.rbCopyRuleAutoRename.TabIndex = 1;
			this.rbCopyRuleAutoRename.TabStop = true;
			this.rbCopyRuleAutoRename.Text = "Auto rename";
			this.rbCopyRuleAutoRename.UseVisualStyleBackColor = true;
			// 
			// rbCopyRulePrompt
			// 
			this.rbCopyRulePrompt.AutoSize = true;
			this.rbCopyRulePrompt.Location = new System.Drawing.Point(17, 27);
			this.rbCopyRulePrompt.Name = "rbCopyRulePrompt";
			this.rbCopyRulePrompt.Size = new System.Drawing.Size(65, 18);
			this.rbCopyRulePrompt.TabIndex = 0;
			this.rbCopyRulePrompt.TabStop = true;
			this.rbCopyRulePrompt.Text = "Ask me";
			this.rbCopyRulePrompt.UseVisualStyleBackColor = true;
			// 
			// cbShowExportFinishedMessageBox
			// 
			this.cbShowExportFinishedMessageBox.AutoSize = true;
			this.cbShowExportFinishedMessageBox.Location = new System.Drawing.Point(23, 73);
			this.cbShowExportFinishedMessageBox.Name = "cbShowExportFinishedMessageBox";
			this.cbShowExportFinishedMessageBox.Size = new System.Drawing.Size(217, 18);
			this.cbShowExportFinishedMessageBox.TabIndex = 9;
			this.cbShowExportFinishedMessageBox.Text = "Show export finished message box";
			this.cbShowExportFinishedMessageBox.UseVisualStyleBackColor = true;
			// 
			// lblBackupFolder
			// 
			this.lblBackupFolder.AutoSize = true;
			this.lblBackupFolder.Location = new System.Drawing.Point(20, 267);
			this.lblBackupFolder.Name = "lblBackupFolder";
			this.lblBackupFolder.Size = new System.Drawing.Size(132, 14);
			this.lblBackupFolder.TabIndex = 10;
			this.lblBackupFolder.Text = "Change Backup Folder:";
			// 
			// lblMusic
			// 
			this.lblMusic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMusic.AutoSize = true;
			this.lblMusic.Location = new System.Drawing.Point(20, 292);
			this.lblMusic.Name = "lblMusic";
			this.lblMusic.Size = new System.Drawing.Size(40, 14);
			this.lblMusic.TabIndex = 11;
			this.lblMusic.Text = "Music:";
			// 
			// tbMusic
			// 
			this.tbMusic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbMusic.BackColor = System.Drawing.SystemColors.Window;
			this.tbMusic.Location = new System.Drawing.Point(108, 289);
			this.tbMusic.Name = "tbMusic";
			this.tbMusic.ReadOnly = true;
			this.tbMusic.Size = new System.Drawing.Size(321, 22);
			this.tbMusic.TabIndex = 12;
			// 
			// btnMusic
			// 
			this.btnMusic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMusic.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMusic.Location = new System.Drawing.Point(435, 289);
			this.btnMusic.Name = "btnMusic";
			this.btnMusic.Size = new System.Drawing.Size(23, 27);
			this.btnMusic.TabIndex = 13;
			this.btnMusic.Text = "...";
			this.btnMusic.UseVisualStyleBackColor = true;
			this.btnMusic.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// btnMovies
			// 
			this.btnMovies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMovies.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMovies.Location = new System.Drawing.Point(435, 317);
			this.btnMovies.Name = "btnMovies";
			this.btnMovies.Size = new System.Drawing.Size(23, 27);
			this.btnMovies.TabIndex = 16;
			this.btnMovies.Text = "...";
			this.btnMovies.UseVisualStyleBackColor = true;
			this.btnMovies.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbMovies
			// 
			this.tbMovies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbMovies.BackColor = System.Drawing.SystemColors.Window;
			this.tbMovies.Location = new System.Drawing.Point(108, 317);
			this.tbMovies.Name = "tbMovies";
			this.tbMovies.ReadOnly = true;
			this.tbMovies.Size = new System.Drawing.Size(321, 22);
			this.tbMovies.TabIndex = 15;
			// 
			// lblMovies
			// 
			this.lblMovies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMovies.AutoSize = true;
			this.lblMovies.Location = new System.Drawing.Point(20, 320);
			this.lblMovies.Name = "lblMovies";
			this.lblMovies.Size = new System.Drawing.Size(47, 14);
			this.lblMovies.TabIndex = 14;
			this.lblMovies.Text = "Movies:";
			// 
			// btnPlaylists
			// 
			this.btnPlaylists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPlaylists.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPlaylists.Location = new System.Drawing.Point(435, 484);
			this.btnPlaylists.Name = "btnPlaylists";
			this.btnPlaylists.Size = new System.Drawing.Size(23, 27);
			this.btnPlaylists.TabIndex = 19;
			this.btnPlaylists.Text = "...";
			this.btnPlaylists.UseVisualStyleBackColor = true;
			this.btnPlaylists.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbPlaylists
			// 
			this.tbPlaylists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbPlaylists.BackColor = System.Drawing.SystemColors.Window;
			this.tbPlaylists.Location = new System.Drawing.Point(108, 484);
			this.tbPlaylists.Name = "tbPlaylists";
			this.tbPlaylists.ReadOnly = true;
			this.tbPlaylists.Size = new System.Drawing.Size(321, 22);
			this.tbPlaylists.TabIndex = 18;
			// 
			// lblPlaylists
			// 
			this.lblPlaylists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPlaylists.AutoSize = true;
			this.lblPlaylists.Location = new System.Drawing.Point(20, 487);
			this.lblPlaylists.Name = "lblPlaylists";
			this.lblPlaylists.Size = new System.Drawing.Size(51, 14);
			this.lblPlaylists.TabIndex = 17;
			this.lblPlaylists.Text = "Playlists:";
			// 
			// btnCameraRoll
			// 
			this.btnCameraRoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCameraRoll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCameraRoll.Location = new System.Drawing.Point(435, 541);
			this.btnCameraRoll.Name = "btnCameraRoll";
			this.btnCameraRoll.Size = new System.Drawing.Size(23, 27);
			this.btnCameraRoll.TabIndex = 22;
			this.btnCameraRoll.Text = "...";
			this.btnCameraRoll.UseVisualStyleBackColor = true;
			this.btnCameraRoll.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbCameraRoll
			// 
			this.tbCameraRoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbCameraRoll.BackColor = System.Drawing.SystemColors.Window;
			this.tbCameraRoll.Location = new System.Drawing.Point(108, 541);
			this.tbCameraRoll.Name = "tbCameraRoll";
			this.tbCameraRoll.ReadOnly = true;
			this.tbCameraRoll.Size = new System.Drawing.Size(321, 22);
			this.tbCameraRoll.TabIndex = 21;
			// 
			// lblCameraRoll
			// 
			this.lblCameraRoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCameraRoll.AutoSize = true;
			this.lblCameraRoll.Location = new System.Drawing.Point(20, 544);
			this.lblCameraRoll.Name = "lblCameraRoll";
			this.lblCameraRoll.Size = new System.Drawing.Size(73, 14);
			this.lblCameraRoll.TabIndex = 20;
			this.lblCameraRoll.Text = "Camera Roll:";
			// 
			// btnPhotos
			// 
			this.btnPhotos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPhotos.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPhotos.Location = new System.Drawing.Point(435, 569);
			this.btnPhotos.Name = "btnPhotos";
			this.btnPhotos.Size = new System.Drawing.Size(23, 27);
			this.btnPhotos.TabIndex = 25;
			this.btnPhotos.Text = "...";
			this.btnPhotos.UseVisualStyleBackColor = true;
			this.btnPhotos.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbPhotos
			// 
			this.tbPhotos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbPhotos.BackColor = System.Drawing.SystemColors.Window;
			this.tbPhotos.Location = new System.Drawing.Point(108, 569);
			this.tbPhotos.Name = "tbPhotos";
			this.tbPhotos.ReadOnly = true;
			this.tbPhotos.Size = new System.Drawing.Size(321, 22);
			this.tbPhotos.TabIndex = 24;
			// 
			// lblPhotos
			// 
			this.lblPhotos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPhotos.AutoSize = true;
			this.lblPhotos.Location = new System.Drawing.Point(20, 572);
			this.lblPhotos.Name = "lblPhotos";
			this.lblPhotos.Size = new System.Drawing.Size(49, 14);
			this.lblPhotos.TabIndex = 23;
			this.lblPhotos.Text = "Photos:";
			// 
			// cbAutoUpdate
			// 
			this.cbAutoUpdate.AutoSize = true;
			this.cbAutoUpdate.Location = new System.Drawing.Point(23, 97);
			this.cbAutoUpdate.Name = "cbAutoUpdate";
			this.cbAutoUpdate.Size = new System.Drawing.Size(164, 18);
			this.cbAutoUpdate.TabIndex = 26;
			this.cbAutoUpdate.Text = "Auto detect new version";
			this.cbAutoUpdate.UseVisualStyleBackColor = true;
			// 
			// btnPodcasts
			// 
			this.btnPodcasts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPodcasts.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPodcasts.Location = new System.Drawing.Point(435, 372);
			this.btnPodcasts.Name = "btnPodcasts";
			this.btnPodcasts.Size = new System.Drawing.Size(23, 27);
			this.btnPodcasts.TabIndex = 29;
			this.btnPodcasts.Text = "...";
			this.btnPodcasts.UseVisualStyleBackColor = true;
			this.btnPodcasts.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbPodcasts
			// 
			this.tbPodcasts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbPodcasts.BackColor = System.Drawing.SystemColors.Window;
			this.tbPodcasts.Location = new System.Drawing.Point(108, 372);
			this.tbPodcasts.Name = "tbPodcasts";
			this.tbPodcasts.ReadOnly = true;
			this.tbPodcasts.Size = new System.Drawing.Size(321, 22);
			this.tbPodcasts.TabIndex = 28;
			// 
			// lblPodcasts
			// 
			this.lblPodcasts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPodcasts.AutoSize = true;
			this.lblPodcasts.Location = new System.Drawing.Point(20, 375);
			this.lblPodcasts.Name = "lblPodcasts";
			this.lblPodcasts.Size = new System.Drawing.Size(59, 14);
			this.lblPodcasts.TabIndex = 27;
			this.lblPodcasts.Text = "Podcasts:";
			// 
			// gbSubFolderRule
			// 
			this.gbSubFolderRule.Controls.Add(this.rbSubFolderRuleGenre);
			this.gbSubFolderRule.Controls.Add(this.rbSubFolderRuleArtist);
			this.gbSubFolderRule.Controls.Add(this.rbSubFolderRuleAlbum);
			this.gbSubFolderRule.Controls.Add(this.rbSubFolderRuleArtistAndAlbum);
			this.gbSubFolderRule.Location = new System.Drawing.Point(23, 123);
			this.gbSubFolderRule.Name = "gbSubFolderRule";
			this.gbSubFolderRule.Size = new System.Drawing.Size(200, 128);
			this.gbSubFolderRule.TabIndex = 8;
			this.gbSubFolderRule.TabStop = false;
			this.gbSubFolderRule.Text = "Create sub folder rule";
			// 
			// rbSubFolderRuleGenre
			// 
			this.rbSubFolderRuleGenre.AutoSize = true;
			this.rbSubFolderRuleGenre.Location = new System.Drawing.Point(17, 99);
			this.rbSubFolderRuleGenre.Name = "rbSubFolderRuleGenre";
			this.rbSubFolderRuleGenre.Size = new System.Drawing.Size(58, 18);
			this.rbSubFolderRuleGenre.TabIndex = 3;
			this.rbSubFolderRuleGenre.TabStop = true;
			this.rbSubFolderRuleGenre.Text = "Genre";
			this.rbSubFolderRuleGenre.UseVisualStyleBackColor = true;
			// 
			// rbSubFolderRuleArtist
			// 
			this.rbSubFolderRuleArtist.AutoSize = true;
			this.rbSubFolderRuleArtist.Location = new System.Drawing.Point(17, 75);
			this.rbSubFolderRuleArtist.Name = "rbSubFolderRuleArtist";
			this.rbSubFolderRuleArtist.Size = new System.Drawing.Size(54, 18);
			this.rbSubFolderRuleArtist.TabIndex = 2;
			this.rbSubFolderRuleArtist.TabStop = true;
			this.rbSubFolderRuleArtist.Text = "Artist";
			this.rbSubFolderRuleArtist.UseVisualStyleBackColor = true;
			// 
			// rbSubFolderRuleAlbum
			// 
			this.rbSubFolderRuleAlbum.AutoSize = true;
			this.rbSubFolderRuleAlbum.Location = new System.Drawing.Point(17, 51);
			this.rbSubFolderRuleAlbum.Name = "rbSubFolderRuleAlbum";
			this.rbSubFolderRuleAlbum.Size = new System.Drawing.Size(59, 18);
			this.rbSubFolderRuleAlbum.TabIndex = 1;
			this.rbSubFolderRuleAlbum.TabStop = true;
			this.rbSubFolderRuleAlbum.Text = "Album";
			this.rbSubFolderRuleAlbum.UseVisualStyleBackColor = true;
			// 
			// rbSubFolderRuleArtistAndAlbum
			// 
			this.rbSubFolderRuleArtistAndAlbum.AutoSize = true;
			this.rbSubFolderRuleArtistAndAlbum.Location = new System.Drawing.Point(17, 27);
			this.rbSubFolderRuleArtistAndAlbum.Name = "rbSubFolderRuleArtistAndAlbum";
			this.rbSubFolderRuleArtistAndAlbum.Size = new System.Drawing.Size(104, 18);
			this.rbSubFolderRuleArtistAndAlbum.TabIndex = 0;
			this.rbSubFolderRuleArtistAndAlbum.TabStop = true;
			this.rbSubFolderRuleArtistAndAlbum.Text = "Artist + Album";
			this.rbSubFolderRuleArtistAndAlbum.UseVisualStyleBackColor = true;
			// 
			// cmbSkin
			// 
			this.cmbSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSkin.FormattingEnabled = true;
			this.cmbSkin.Location = new System.Drawing.Point(130, 42);
			this.cmbSkin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cmbSkin.Name = "cmbSkin";
			this.cmbSkin.Size = new System.Drawing.Size(200, 22);
			this.cmbSkin.TabIndex = 31;
			// 
			// lblSkin
			// 
			this.lblSkin.AutoSize = true;
			this.lblSkin.Location = new System.Drawing.Point(20, 45);
			this.lblSkin.Name = "lblSkin";
			this.lblSkin.Size = new System.Drawing.Size(69, 14);
			this.lblSkin.TabIndex = 30;
			this.lblSkin.Text = "Select skin:";
			// 
			// btnVoiceMemos
			// 
			this.btnVoiceMemos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnVoiceMemos.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnVoiceMemos.Location = new System.Drawing.Point(435, 512);
			this.btnVoiceMemos.Name = "btnVoiceMemos";
			this.btnVoiceMemos.Size = new System.Drawing.Size(23, 27);
			this.btnVoiceMemos.TabIndex = 34;
			this.btnVoiceMemos.Text = "...";
			this.btnVoiceMemos.UseVisualStyleBackColor = true;
			this.btnVoiceMemos.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbVoiceMemos
			// 
			this.tbVoiceMemos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbVoiceMemos.BackColor = System.Drawing.SystemColors.Window;
			this.tbVoiceMemos.Location = new System.Drawing.Point(108, 512);
			this.tbVoiceMemos.Name = "tbVoiceMemos";
			this.tbVoiceMemos.ReadOnly = true;
			this.tbVoiceMemos.Size = new System.Drawing.Size(321, 22);
			this.tbVoiceMemos.TabIndex = 33;
			// 
			// lblVoiceMemos
			// 
			this.lblVoiceMemos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblVoiceMemos.AutoSize = true;
			this.lblVoiceMemos.Location = new System.Drawing.Point(20, 515);
			this.lblVoiceMemos.Name = "lblVoiceMemos";
			this.lblVoiceMemos.Size = new System.Drawing.Size(83, 14);
			this.lblVoiceMemos.TabIndex = 32;
			this.lblVoiceMemos.Text = "Voice Memos:";
			// 
			// btnRingtones
			// 
			this.btnRingtones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRingtones.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnRingtones.Location = new System.Drawing.Point(435, 456);
			this.btnRingtones.Name = "btnRingtones";
			this.btnRingtones.Size = new System.Drawing.Size(23, 27);
			this.btnRingtones.TabIndex = 37;
			this.btnRingtones.Text = "...";
			this.btnRingtones.UseVisualStyleBackColor = true;
			this.btnRingtones.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbRingtones
			// 
			this.tbRingtones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbRingtones.BackColor = System.Drawing.SystemColors.Window;
			this.tbRingtones.Location = new System.Drawing.Point(108, 456);
			this.tbRingtones.Name = "tbRingtones";
			this.tbRingtones.ReadOnly = true;
			this.tbRingtones.Size = new System.Drawing.Size(321, 22);
			this.tbRingtones.TabIndex = 36;
			// 
			// lblRingtones
			// 
			this.lblRingtones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRingtones.AutoSize = true;
			this.lblRingtones.Location = new System.Drawing.Point(20, 459);
			this.lblRingtones.Name = "lblRingtones";
			this.lblRingtones.Size = new System.Drawing.Size(65, 14);
			this.lblRingtones.TabIndex = 35;
			this.lblRingtones.Text = "Ringtones:";
			// 
			// btnTVShows
			// 
			this.btnTVShows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTVShows.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTVShows.Location = new System.Drawing.Point(435, 344);
			this.btnTVShows.Name = "btnTVShows";
			this.btnTVShows.Size = new System.Drawing.Size(23, 27);
			this.btnTVShows.TabIndex = 40;
			this.btnTVShows.Text = "...";
			this.btnTVShows.UseVisualStyleBackColor = true;
			this.btnTVShows.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbTVShows
			// 
			this.tbTVShows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbTVShows.BackColor = System.Drawing.SystemColors.Window;
			this.tbTVShows.Location = new System.Drawing.Point(108, 344);
			this.tbTVShows.Name = "tbTVShows";
			this.tbTVShows.ReadOnly = true;
			this.tbTVShows.Size = new System.Drawing.Size(321, 22);
			this.tbTVShows.TabIndex = 39;
			// 
			// lblTVShows
			// 
			this.lblTVShows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTVShows.AutoSize = true;
			this.lblTVShows.Location = new System.Drawing.Point(20, 347);
			this.lblTVShows.Name = "lblTVShows";
			this.lblTVShows.Size = new System.Drawing.Size(67, 14);
			this.lblTVShows.TabIndex = 38;
			this.lblTVShows.Text = "TV Shows:";
			// 
			// btnAudiobooks
			// 
			this.btnAudiobooks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAudiobooks.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnAudiobooks.Location = new System.Drawing.Point(435, 400);
			this.btnAudiobooks.Name = "btnAudiobooks";
			this.btnAudiobooks.Size = new System.Drawing.Size(23, 27);
			this.btnAudiobooks.TabIndex = 43;
			this.btnAudiobooks.Text = "...";
			this.btnAudiobooks.UseVisualStyleBackColor = true;
			this.btnAudiobooks.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbAudiobooks
			// 
			this.tbAudiobooks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbAudiobooks.BackColor = System.Drawing.SystemColors.Window;
			this.tbAudiobooks.Location = new System.Drawing.Point(108, 400);
			this.tbAudiobooks.Name = "tbAudiobooks";
			this.tbAudiobooks.ReadOnly = true;
			this.tbAudiobooks.Size = new System.Drawing.Size(321, 22);
			this.tbAudiobooks.TabIndex = 42;
			// 
			// lblAudiobooks
			// 
			this.lblAudiobooks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAudiobooks.AutoSize = true;
			this.lblAudiobooks.Location = new System.Drawing.Point(20, 403);
			this.lblAudiobooks.Name = "lblAudiobooks";
			this.lblAudiobooks.Size = new System.Drawing.Size(74, 14);
			this.lblAudiobooks.TabIndex = 41;
			this.lblAudiobooks.Text = "Audiobooks:";
			// 
			// btnBooks
			// 
			this.btnBooks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBooks.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnBooks.Location = new System.Drawing.Point(435, 428);
			this.btnBooks.Name = "btnBooks";
			this.btnBooks.Size = new System.Drawing.Size(23, 27);
			this.btnBooks.TabIndex = 46;
			this.btnBooks.Text = "...";
			this.btnBooks.UseVisualStyleBackColor = true;
			this.btnBooks.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// tbBooks
			// 
			this.tbBooks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBooks.BackColor = System.Drawing.SystemColors.Window;
			this.tbBooks.Location = new System.Drawing.Point(108, 428);
			this.tbBooks.Name = "tbBooks";
			this.tbBooks.ReadOnly = true;
			this.tbBooks.Size = new System.Drawing.Size(321, 22);
			this.tbBooks.TabIndex = 45;
			// 
			// lblBooks
			// 
			this.lblBooks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBooks.AutoSize = true;
			this.lblBooks.Location = new System.Drawing.Point(20, 431);
			this.lblBooks.Name = "lblBooks";
			this.lblBooks.Size = new System.Drawing.Size(43, 14);
			this.lblBooks.TabIndex = 44;
			this.lblBooks.Text = "Books:";
			// 
			// FormOptions
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(475, 655);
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
			this.Controls.Add(this.cmbSkin);
			this.Controls.Add(this.lblSkin);
			this.Controls.Add(this.gbSubFolderRule);
			this.Controls.Add(this.btnPodcasts);
			this.Controls.Add(this.tbPodcasts);
			this.Controls.Add(this.lblPodcasts);
			this.Controls.Add(this.cbAutoUpdate);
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
			this.Controls.Add(this.cbShowExportFinishedMessageBox);
			this.Controls.Add(this.gbCopyRule);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.cmbLanguage);
			this.Controls.Add(this.lblLanguage);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Options";
			this.Load += new System.EventHandler(this.FormOptions_Load);
			this.gbCopyRule.ResumeLayout(false);
			this.gbCopyRule.PerformLayout();
			this.gbSubFolderRule.ResumeLayout(false);
			this.gbSubFolderRule.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.ComboBox cmbLanguage;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox gbCopyRule;
		private System.Windows.Forms.RadioButton rbCopyRulePrompt;
		private System.Windows.Forms.CheckBox cbShowExportFinishedMessageBox;
		private System.Windows.Forms.Label lblBackupFolder;
		private System.Windows.Forms.Label lblMusic;
		private System.Windows.Forms.TextBox tbMusic;
		private System.Windows.Forms.Button btnMusic;
		private System.Windows.Forms.Button btnMovies;
		private System.Windows.Forms.TextBox tbMovies;
		private System.Windows.Forms.Label lblMovies;
		private System.Windows.Forms.Button btnPlaylists;
		private System.Windows.Forms.TextBox tbPlaylists;
		private System.Windows.Forms.Label lblPlaylists;
		private System.Windows.Forms.Button btnCameraRoll;
		private System.Windows.Forms.TextBox tbCameraRoll;
		private System.Windows.Forms.Label lblCameraRoll;
		private System.Windows.Forms.Button btnPhotos;
		private System.Windows.Forms.TextBox tbPhotos;
		private System.Windows.Forms.Label lblPhotos;
		private System.Windows.Forms.RadioButton rbCopyRuleSkip;
		private System.Windows.Forms.RadioButton rbCopyRuleReplace;
		private System.Windows.Forms.RadioButton rbCopyRuleAutoRename;
		private System.Windows.Forms.CheckBox cbAutoUpdate;
		private System.Windows.Forms.Button btnPodcasts;
		private System.Windows.Forms.TextBox tbPodcasts;
		private System.Windows.Forms.Label lblPodcasts;
		private System.Windows.Forms.GroupBox gbSubFolderRule;
		private System.Windows.Forms.RadioButton rbSubFolderRuleGenre;
		private System.Windows.Forms.RadioButton rbSubFolderRuleArtist;
		private System.Windows.Forms.RadioButton rbSubFolderRuleAlbum;
		private System.Windows.Forms.RadioButton rbSubFolderRuleArtistAndAlbum;
		private System.Windows.Forms.ComboBox cmbSkin;
		private System.Windows.Forms.Label lblSkin;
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
	}
}
