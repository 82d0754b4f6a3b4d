using System;
using System.ComponentModel;
using System.IO;
using IPod;
using ValbeTix;

namespace iTransfer
{
	/// <summary>
	/// The user's settings, each read from and written straight to config.ini (through JcIni) in
	/// the user's application-data folder, so a change is in force at once and after a restart.
	/// </summary>
	public class Config : JcConfig
	{
		private const string Section = "Config";

		public Config()
		{
		}

		public Config(IContainer container) : base(container)
		{
		}

		[Browsable(false)]
		public string FilePath
		{
			get
			{
				string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), BriefProduct ?? "iTransfer");
				string file = Path.Combine(dir, "config.ini");
				if (!File.Exists(file))
				{
					Directory.CreateDirectory(dir);
					File.WriteAllText(file, "[" + Section + "]" + Environment.NewLine);
				}
				return file;
			}
		}

		private string Get(string key, string defaultValue)
		{
			return JcIni.Read(Section, key, defaultValue, FilePath);
		}

		private void Set(string key, object value)
		{
			JcIni.Write(Section, key, value == null ? "" : value.ToString(), FilePath);
		}

		private bool GetBool(string key, bool defaultValue)
		{
			bool value;
			return bool.TryParse(Get(key, defaultValue.ToString()), out value) ? value : defaultValue;
		}

		private T GetEnum<T>(string key, T defaultValue)
		{
			try
			{
				return (T)Enum.Parse(typeof(T), Get(key, defaultValue.ToString()));
			}
			catch (ArgumentException)
			{
				return defaultValue;
			}
		}

		private string GetFolder(string key, string kind)
		{
			return Get(key, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), BriefProduct ?? "iTransfer", kind));
		}

		[Browsable(false)] public string Language { get { return Get("Language", JcLang.Current ?? ""); } set { Set("Language", value); } }
		[Browsable(false)] public string Skin { get { return Get("Skin", JcSkin.Current ?? ""); } set { Set("Skin", value); } }
		[Browsable(false)] public bool FirstRun { get { return GetBool("FirstRun", true); } set { Set("FirstRun", value); } }
		[Browsable(false)] public bool AutoUpdate { get { return GetBool("AutoUpdate", true); } set { Set("AutoUpdate", value); } }
		[Browsable(false)] public bool iTunesWarning { get { return GetBool("iTunesWarning", true); } set { Set("iTunesWarning", value); } }
		[Browsable(false)] public bool ShowExportFinishedMessageBox { get { return GetBool("ShowExportFinishedMessageBox", true); } set { Set("ShowExportFinishedMessageBox", value); } }
		[Browsable(false)] public CopyRule CopyRule { get { return GetEnum("CopyRule", CopyRule.NotSure); } set { Set("CopyRule", value); } }
		[Browsable(false)] public SubFolderRule SubFolderRule { get { return GetEnum("SubFolderRule", SubFolderRule.ArtistAndAlbum); } set { Set("SubFolderRule", value); } }

		[Browsable(false)] public bool ShowMusicBrowser { get { return GetBool("ShowMusicBrowser", true); } set { Set("ShowMusicBrowser", value); } }
		[Browsable(false)] public bool ShowMoviesBrowser { get { return GetBool("ShowMoviesBrowser", true); } set { Set("ShowMoviesBrowser", value); } }
		[Browsable(false)] public bool ShowTVShowsBrowser { get { return GetBool("ShowTVShowsBrowser", true); } set { Set("ShowTVShowsBrowser", value); } }
		[Browsable(false)] public bool ShowPodcastsBrowser { get { return GetBool("ShowPodcastsBrowser", true); } set { Set("ShowPodcastsBrowser", value); } }
		[Browsable(false)] public bool ShowAudiobooksBrowser { get { return GetBool("ShowAudiobooksBrowser", true); } set { Set("ShowAudiobooksBrowser", value); } }
		[Browsable(false)] public bool ShowBooksBrowser { get { return GetBool("ShowBooksBrowser", true); } set { Set("ShowBooksBrowser", value); } }

		[Browsable(false)] public string MusicBackupLocation { get { return GetFolder("MusicBackupLocation", "Music"); } set { Set("MusicBackupLocation", value); } }
		[Browsable(false)] public string MoviesBackupLocation { get { return GetFolder("MoviesBackupLocation", "Movies"); } set { Set("MoviesBackupLocation", value); } }
		[Browsable(false)] public string TVShowsBackupLocation { get { return GetFolder("TVShowsBackupLocation", "TV Shows"); } set { Set("TVShowsBackupLocation", value); } }
		[Browsable(false)] public string PodcastsBackupLocation { get { return GetFolder("PodcastsBackupLocation", "Podcasts"); } set { Set("PodcastsBackupLocation", value); } }
		[Browsable(false)] public string AudiobooksBackupLocation { get { return GetFolder("AudiobooksBackupLocation", "Audiobooks"); } set { Set("AudiobooksBackupLocation", value); } }
		[Browsable(false)] public string BooksBackupLocation { get { return GetFolder("BooksBackupLocation", "Books"); } set { Set("BooksBackupLocation", value); } }
		[Browsable(false)] public string RingtonesBackupLocation { get { return GetFolder("RingtonesBackupLocation", "Ringtones"); } set { Set("RingtonesBackupLocation", value); } }
		[Browsable(false)] public string PlaylistsBackupLocation { get { return GetFolder("PlaylistsBackupLocation", "Playlists"); } set { Set("PlaylistsBackupLocation", value); } }
		[Browsable(false)] public string VoiceMemosBackupLocation { get { return GetFolder("VoiceMemosBackupLocation", "Voice Memos"); } set { Set("VoiceMemosBackupLocation", value); } }
		[Browsable(false)] public string CameraRollBackupLocation { get { return GetFolder("CameraRollBackupLocation", "Camera Roll"); } set { Set("CameraRollBackupLocation", value); } }
		[Browsable(false)] public string PhotosBackupLocation { get { return GetFolder("PhotosBackupLocation", "Photos"); } set { Set("PhotosBackupLocation", value); } }
	}
}
