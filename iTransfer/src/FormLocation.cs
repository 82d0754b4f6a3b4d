/*
 * Lets the user re-point the eleven per-media backup folders held in a Config object. On load it
 * replaces the captions with JcLang strings, copies each location into a read-only text box, and
 * colors the box black or red by JcUtility.CheckFolder. All "..." buttons share one click handler
 * that opens a folder browser for the matching box; a chosen path is checked again and OK is
 * re-evaluated. OK writes every box's text back into the Config passed to the constructor, and
 * that handler is the only code here that changes it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ValbeTix;

namespace iTransfer
{
	public partial class FormLocation : Form
	{
		/// <summary>
		/// The caller's Config instance, read on load and written only by btnOk_Click, so the
		/// caller sees edits without a return value.
		/// </summary>
		Config _config;
		
		public FormLocation(Config config)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			_config = config;
		}
		
		void FormLocation_Load(object sender, System.EventArgs e)
		{
			LoadString();
			SetFolder(_config.MusicBackupLocation, tbMusic);
			SetFolder(_config.MoviesBackupLocation, tbMovies);
			SetFolder(_config.TVShowsBackupLocation, tbTVShows);
			SetFolder(_config.PodcastsBackupLocation, tbPodcasts);
			SetFolder(_config.AudiobooksBackupLocation, tbAudiobooks);
			SetFolder(_config.BooksBackupLocation, tbBooks);
			SetFolder(_config.RingtonesBackupLocation, tbRingtones);
			SetFolder(_config.PlaylistsBackupLocation, tbPlaylists);
			SetFolder(_config.VoiceMemosBackupLocation, tbVoiceMemos);
			SetFolder(_config.CameraRollBackupLocation, tbCameraRoll);
			SetFolder(_config.PhotosBackupLocation, tbPhotos);
			
			// Must run after every SetFolder call, because it reads the colors those calls set.
			RefreshOk();
		}
		
		/// <summary>
		/// Shared by all eleven browse buttons; the row is found by comparing the sender reference
		/// with each button field, and an unmatched sender does nothing.
		/// </summary>
		void btnBackupFolder_Click(object sender, System.EventArgs e)
		{
			if (sender == btnMusic)
				ChangeFolder(tbMusic);
			else if (sender == btnMovies)
				ChangeFolder(tbMovies);
			else if (sender == btnTVShows)
				ChangeFolder(tbTVShows);
			else if (sender == btnPodcasts)
				ChangeFolder(tbPodcasts);
			else if (sender == btnAudiobooks)
				ChangeFolder(tbAudiobooks);
			else if (sender == btnBooks)
				ChangeFolder(tbBooks);
			else if (sender == btnRingtones)
				ChangeFolder(tbRingtones);
			else if (sender == btnPlaylists)
				ChangeFolder(tbPlaylists);
			else if (sender == btnVoiceMemos)
				ChangeFolder(tbVoiceMemos);
			else if (sender == btnCameraRoll)
				ChangeFolder(tbCameraRoll);
			else if (sender == btnPhotos)
				ChangeFolder(tbPhotos);
		}
		
		void ChangeFolder(TextBox tb)
		{
			using (FolderBrowserDialog fbd = new FolderBrowserDialog())
			{
				try
				{
					// Tries to create the current folder before it becomes the browser's start
					// path; any exception is swallowed and the dialog still opens.
					Directory.CreateDirectory(tb.Text);
				}
				catch
				{}

				fbd.SelectedPath = tb.Text;
				fbd.Description = JcLang.GetString("SelectBackupFolder");
				if (fbd.ShowDialog() == DialogResult.OK)
				{
					// Only reached on OK in the browser; cancelling leaves the box text, its color
					// and the OK button as they were.
					SetFolder(fbd.SelectedPath, tb);
					RefreshOk();
				}
			}
		}
		
		void btnOk_Click(object sender, System.EventArgs e)
		{
			// Copies the texts without further checks; the button also carries DialogResult.OK, so
			// the form closes with that result after this runs.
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
		
		void LoadString()
		{
			this.Text = JcLang.GetString("FormLocationText");
			lbl.Text = JcLang.GetString("FormLocationLabelText");
			lblBackupFolder.Text = JcLang.GetString("BackupFolderSelect");
			lblMusic.Text = JcLang.GetString("LabelMusic");
			lblMovies.Text = JcLang.GetString("LabelMovies");
			lblTVShows.Text = JcLang.GetString("LabelTVShows");
			lblPodcasts.Text = JcLang.GetString("LabelPodcasts");
			lblAudiobooks.Text = JcLang.GetString("LabelAudiobooks");
			lblBooks.Text = JcLang.GetString("LabelBooks");
			lblRingtones.Text = JcLang.GetString("LabelRingtones");
			lblPlaylists.Text = JcLang.GetString("LabelPlaylists");
			lblVoiceMemos.Text = JcLang.GetString("LabelVoiceMemos");
			lblCameraRoll.Text = JcLang.GetString("LabelCameraRoll");
			lblPhotos.Text = JcLang.GetString("LabelPhotos");

			btnOk.Text = JcLang.GetString("Ok");
			btnCancel.Text = JcLang.GetString("Cancel");
		}
		
		void SetFolder(string folder, TextBox tb)
		{
			tb.Text = folder;
			// ForeColor doubles as the validity flag: RefreshOk treats red as a folder that failed
			// CheckFolder.
			if (JcUtility.CheckFolder(folder))
				tb.ForeColor = Color.Black;
			else
				tb.ForeColor = Color.Red;
		}
		
		void RefreshOk()
		{
			// Example: if only tbPhotos is red, the last term is false and OK is disabled;
			// choosing a photos folder that passes CheckFolder turns it black and re-enables OK.
			btnOk.Enabled = tbMusic.ForeColor != Color.Red 
							&& tbMovies.ForeColor != Color.Red 
							&& tbTVShows.ForeColor != Color.Red 
							&& tbPodcasts.ForeColor != Color.Red 
							&& tbAudiobooks.ForeColor != Color.Red 
							&& tbBooks.ForeColor != Color.Red 
							&& tbRingtones.ForeColor != Color.Red 
							&& tbPlaylists.ForeColor != Color.Red 
							&& tbVoiceMemos.ForeColor != Color.Red 
							&& tbCameraRoll.ForeColor != Color.Red 
							&& tbPhotos.ForeColor != Color.Red;
		}
	}
}
