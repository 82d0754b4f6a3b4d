/*
 * Shows an options dialog that edits the Config object handed to the constructor. Load fills the
 * controls from that object: localized captions, the language and skin lists, two check boxes, two
 * radio groups and eleven backup folder paths. All eleven "..." buttons share one click handler,
 * which picks the matching text box and lets the user browse for a folder. Only the OK handler
 * writes control values back into the Config, so closing with Cancel leaves it untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using IPod;
using ValbeTix;

namespace iTransfer {
	public partial class FormOptions : Form {

		/// <summary>
		/// InitializeComponent runs first so every control exists. The config must be set before
		/// Load fires, because Load reads it and OK writes to it without a null check.
		/// </summary>
		public FormOptions(Config config) {
			InitializeComponent();
			_config = config;
		}

		/// <summary>
		/// Read by FormOptions_Load and written by btnOk_Click; nothing else in this form touches
		/// it.
		/// </summary>
		private Config _config;

		///Event function---------------------------------------------------------------
		private void FormOptions_Load(object sender, EventArgs e) {
			//hide skin selection
			lblSkin.Visible = false;
			// The skin controls are hidden but are still filled below, and OK still saves their
			// selection.
			cmbSkin.Visible = false;

			//main
			LoadString();

			//language list
			cmbLanguage.Items.Clear();
			// The combo box has just been cleared, so if the stored language is missing from this
			// list nothing is selected. In that case OK leaves Config.Language unchanged.
			foreach (string item in JcLang.GetLanguages()) {
				cmbLanguage.Items.Add(item);
			}
			cmbLanguage.SelectedItem = _config.Language;

			//skin list
			cmbSkin.Items.Clear();
			foreach (string item in JcSkin.GetSkins()) {
				cmbSkin.Items.Add(item);
			}
			cmbSkin.SelectedItem = _config.Skin;

			//show export finished MessageBox
			cbShowExportFinishedMessageBox.Checked = _config.ShowExportFinishedMessageBox;

			//check new version
			cbAutoUpdate.Checked = _config.AutoUpdate;
			
			//copy rule
			if (_config.CopyRule == CopyRule.Prompt) {
				// If CopyRule matches none of the four values, no button is checked and OK keeps
				// the stored rule, because its chain then sets nothing.
				rbCopyRulePrompt.Checked = true;
			} else if (_config.CopyRule == CopyRule.AutoRename) {
				rbCopyRuleAutoRename.Checked = true;
			} else if (_config.CopyRule == CopyRule.Replace) {
				rbCopyRuleReplace.Checked = true;
			} else if (_config.CopyRule == CopyRule.Skip) {
				rbCopyRuleSkip.Checked = true;
			}

			//sub-folder rule
			if (_config.SubFolderRule == SubFolderRule.ArtistAndAlbum) {
				// As with the copy rule, an unmatched SubFolderRule leaves all four buttons
				// unchecked, and OK then keeps the stored value.
				rbSubFolderRuleArtistAndAlbum.Checked = true;
			} else if (_config.SubFolderRule == SubFolderRule.Album) {
				rbSubFolderRuleAlbum.Checked = true;
			} else if (_config.SubFolderRule == SubFolderRule.Artist) {
				rbSubFolderRuleArtist.Checked = true;
			} else if (_config.SubFolderRule == SubFolderRule.Genre) {
				rbSubFolderRuleGenre.Checked = true;
			}

			//backup location
			this.SetFolder(_config.MusicBackupLocation, tbMusic);
			// Each path goes through SetFolder, so a location that fails JcUtility.CheckFolder
			// shows in red.
			this.SetFolder(_config.MoviesBackupLocation, tbMovies);
			this.SetFolder(_config.TVShowsBackupLocation, tbTVShows);
			this.SetFolder(_config.PodcastsBackupLocation, tbPodcasts);
			this.SetFolder(_config.AudiobooksBackupLocation, tbAudiobooks);
			this.SetFolder(_config.BooksBackupLocation, tbBooks);
			this.SetFolder(_config.RingtonesBackupLocation, tbRingtones);
			this.SetFolder(_config.PlaylistsBackupLocation, tbPlaylists);
			this.SetFolder(_config.VoiceMemosBackupLocation, tbVoiceMemos);
			this.SetFolder(_config.CameraRollBackupLocation, tbCameraRoll);
			this.SetFolder(_config.PhotosBackupLocation, tbPhotos);
		}

		/// <summary>
		/// Compares sender by reference against each "..." button to find its text box. A sender
		/// that matches none of them does nothing.
		/// </summary>
		private void btnBackupFolder_Click(object sender, EventArgs e) {
			if (sender == this.btnMusic) {
				this.ChangeFolder(tbMusic);
			} else if (sender == this.btnMovies) {
				this.ChangeFolder(tbMovies);
			} else if (sender == this.btnTVShows) {
				this.ChangeFolder(tbTVShows);
			} else if (sender == this.btnPodcasts) {
				this.ChangeFolder(tbPodcasts);
			} else if (sender == this.btnAudiobooks) {
				this.ChangeFolder(tbAudiobooks);
			} else if (sender == this.btnBooks) {
				this.ChangeFolder(tbBooks);
			} else if (sender == this.btnRingtones) {
				this.ChangeFolder(tbRingtones);
			} else if (sender == this.btnPlaylists) {
				this.ChangeFolder(tbPlaylists);
			} else if (sender == this.btnVoiceMemos) {
				this.ChangeFolder(tbVoiceMemos);
			} else if (sender == this.btnCameraRoll) {
				this.ChangeFolder(tbCameraRoll);
			} else if (sender == this.btnPhotos) {
				this.ChangeFolder(tbPhotos);
			}
		}

		/// <summary>
		/// Creates the current path before opening the browser, so a folder may appear on disk even
		/// if the user cancels. Any exception, such as the ArgumentException
		/// Directory.CreateDirectory throws for an empty path, is swallowed so the dialog still
		/// opens.
		/// </summary>
		private void ChangeFolder(TextBox tb) {
			using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
				try {
					Directory.CreateDirectory(tb.Text);
				} catch {
				}
				dialog.SelectedPath = tb.Text;
				dialog.Description = JcLang.GetString("SelectBackupFolder");
				// Only an OK result replaces the text; otherwise the old path and its color stay.
				if (dialog.ShowDialog() == DialogResult.OK) {
					this.SetFolder(dialog.SelectedPath, tb);
				}
			}
		}

		/// <summary>
		/// btnOk has DialogResult.OK and is also the AcceptButton, so this runs for both a click
		/// and the Enter key before the form closes. Paths are copied as shown, including red ones
		/// that failed the folder check.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e) {
			//language
			if (cmbLanguage.SelectedItem != null) _config.Language = cmbLanguage.SelectedItem.ToString();
			//skin (a stored skin that is not listed leaves nothing selected and is kept)
			if (cmbSkin.SelectedItem != null) _config.Skin = cmbSkin.SelectedItem.ToString();
			//show export finished message box
			_config.ShowExportFinishedMessageBox = cbShowExportFinishedMessageBox.Checked;
			//check new version
			_config.AutoUpdate = cbAutoUpdate.Checked;

			//copy rule
			if (rbCopyRulePrompt.Checked) {
				_config.CopyRule = CopyRule.Prompt;
			} else if (rbCopyRuleAutoRename.Checked) {
				_config.CopyRule = CopyRule.AutoRename;
			} else if (rbCopyRuleReplace.Checked) {
				_config.CopyRule = CopyRule.Replace;
			} else if (rbCopyRuleSkip.Checked) {
				_config.CopyRule = CopyRule.Skip;
			}

			//sub-folder rule
			if (rbSubFolderRuleArtistAndAlbum.Checked) {
				_config.SubFolderRule = SubFolderRule.ArtistAndAlbum;
			} else if (rbSubFolderRuleAlbum.Checked) {
				_config.SubFolderRule = SubFolderRule.Album;
			} else if (rbSubFolderRuleArtist.Checked) {
				_config.SubFolderRule = SubFolderRule.Artist;
			} else if (rbSubFolderRuleGenre.Checked) {
				_config.SubFolderRule = SubFolderRule.Genre;
			}

			//backup location
			_config.MusicBackupLocation = tbMusic.Text;
			_config.MoviesBackupLocation = tbMovies.Text;
			_config.TVShowsBackupLocation = tbTVShows.Text;
			_config.PodcastsBackupLocation = tbPodcasts.Text;
			_config.AudiobooksBackupLocation = tbAudiobooks.Text;
			_config.BooksBackupLocation = tbBooks.Text;
			_config.RingtonesBackupLocation = tbRingtones.Text;
			_config.PlaylistsBackupLocation = tbPlaylists.Text;
			_config.VoiceMemosBackupLocation = tbVoiceMemos.Text;
			_config.CameraRollBackupLocation = tbCameraRoll.Text;
			_config.PhotosBackupLocation = tbPhotos.Text;
		}


		///Private functions---------------------------------------------------------------
		//language function
		private void LoadString() {
			// Overwrites the designer's English captions with JcLang strings. Load calls this
			// before the lists are filled.
			this.Text = JcLang.GetString("OptionsCaption");
			this.lblLanguage.Text = JcLang.GetString("SelectLanguage");
			this.lblSkin.Text = JcLang.GetString("SelectSkin");
			this.cbShowExportFinishedMessageBox.Text = JcLang.GetString("ShowExportFinishedMessageBox");
			this.cbAutoUpdate.Text = JcLang.GetString("AutoUpdate");
			this.gbCopyRule.Text = JcLang.GetString("CopyRule");
			this.rbCopyRulePrompt.Text = JcLang.GetString("CopyRulePrompt");
			this.rbCopyRuleAutoRename.Text = JcLang.GetString("CopyRuleAutoRename");
			this.rbCopyRuleReplace.Text = JcLang.GetString("CopyRuleReplace");
			this.rbCopyRuleSkip.Text = JcLang.GetString("CopyRuleSkip");
			this.gbSubFolderRule.Text = JcLang.GetString("SubFolderRule");
			this.rbSubFolderRuleArtistAndAlbum.Text = JcLang.GetString("SubFolderRuleArtistAndAlbum");
			this.rbSubFolderRuleAlbum.Text = JcLang.GetString("SubFolderRuleAlbum");
			this.rbSubFolderRuleArtist.Text = JcLang.GetString("SubFolderRuleArtist");
			this.rbSubFolderRuleGenre.Text = JcLang.GetString("SubFolderRuleGenre");
			this.lblBackupFolder.Text = JcLang.GetString("BackupFolderSelect");
			this.lblMusic.Text = JcLang.GetString("LabelMusic");
			this.lblMovies.Text = JcLang.GetString("LabelMovies");
			this.lblTVShows.Text = JcLang.GetString("LabelTVShows");
			this.lblPodcasts.Text = JcLang.GetString("LabelPodcasts");
			this.lblAudiobooks.Text = JcLang.GetString("LabelAudiobooks");
			this.lblBooks.Text = JcLang.GetString("LabelBooks");
			this.lblRingtones.Text = JcLang.GetString("LabelRingtones");
			this.lblPlaylists.Text = JcLang.GetString("LabelPlaylists");
			this.lblVoiceMemos.Text= JcLang.GetString("LabelVoiceMemos");
			this.lblCameraRoll.Text = JcLang.GetString("LabelCameraRoll");
			this.lblPhotos.Text = JcLang.GetString("LabelPhotos");
			this.btnOk.Text = JcLang.GetString("Ok");
			this.btnCancel.Text = JcLang.GetString("Cancel");
		}

		/// <summary>
		/// The text is always set. CheckFolder only sets the color: black if it passes, red
		/// otherwise. A failing path is still kept and saved on OK.
		/// </summary>
		private void SetFolder(string folder, TextBox tb) {
			tb.Text = folder;
			if (JcUtility.CheckFolder(folder)) {
				tb.ForeColor = Color.Black;
			} else {
				tb.ForeColor = Color.Red;
			}
		}
	}
}
