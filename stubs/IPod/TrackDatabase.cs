/*
 * Stand-in for the device library's track database (part of the IPod replacement, see
 * Device.cs). The tracks come from the device folder's plain-text index; the exports copy the
 * files into the backup folders for real.
 */
using System;
using System.Collections.Generic;
using System.IO;
using iTunesCom;

namespace IPod
{
    public abstract class TrackDatabaseBase
    {
        private readonly Dictionary<MediaType, Dictionary<string, List<TrackBase>>> _byKind = new Dictionary<MediaType, Dictionary<string, List<TrackBase>>>();
        private readonly Dictionary<MediaType, Dictionary<string, Dictionary<string, Dictionary<string, string>>>> _albums = new Dictionary<MediaType, Dictionary<string, Dictionary<string, Dictionary<string, string>>>>();

        public List<TrackBase> Tracks = new List<TrackBase>();
        public List<PlaylistBase> Playlists = new List<PlaylistBase>();

        public event TrackProgressEventHandler ExportProgress;
        public event CheckFilePathEventHandler CheckFilePath;

        protected TrackDatabaseBase()
        {
            foreach (MediaType type in Enum.GetValues(typeof(MediaType)))
            {
                _byKind[type] = new Dictionary<string, List<TrackBase>>();
                _byKind[type]["*|*|*"] = new List<TrackBase>();
                _albums[type] = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
                _albums[type]["*"] = new Dictionary<string, Dictionary<string, string>>();
                _albums[type]["*"]["*"] = new Dictionary<string, string>();
                _albums[type]["*"]["*"]["*"] = "*";
            }
        }

        // Genre|artist|album keys; "*" in a part matches every value of that part.
        public Dictionary<string, List<TrackBase>> Music { get { return _byKind[MediaType.Music]; } }
        public Dictionary<string, List<TrackBase>> Movies { get { return _byKind[MediaType.Movie]; } }
        public Dictionary<string, List<TrackBase>> TVShows { get { return _byKind[MediaType.TVShow]; } }
        public Dictionary<string, List<TrackBase>> Podcasts { get { return _byKind[MediaType.Podcast]; } }
        public Dictionary<string, List<TrackBase>> Audiobooks { get { return _byKind[MediaType.Audiobook]; } }
        public Dictionary<string, List<TrackBase>> Books { get { return _byKind[MediaType.Book]; } }
        public Dictionary<string, List<TrackBase>> Ringtones { get { return _byKind[MediaType.Ringtone]; } }

        // Genre -> artist -> album, each level led by "*".
        public Dictionary<string, Dictionary<string, Dictionary<string, string>>> MusicAlbums { get { return _albums[MediaType.Music]; } }
        public Dictionary<string, Dictionary<string, Dictionary<string, string>>> MovieAlbums { get { return _albums[MediaType.Movie]; } }
        public Dictionary<string, Dictionary<string, Dictionary<string, string>>> TVShowAlbums { get { return _albums[MediaType.TVShow]; } }
        public Dictionary<string, Dictionary<string, Dictionary<string, string>>> PodcastAlbums { get { return _albums[MediaType.Podcast]; } }
        public Dictionary<string, Dictionary<string, Dictionary<string, string>>> AudiobookAlbums { get { return _albums[MediaType.Audiobook]; } }
        public Dictionary<string, Dictionary<string, Dictionary<string, string>>> BookAlbums { get { return _albums[MediaType.Book]; } }

        protected void Add(TrackBase track, IEnumerable<string> playlists)
        {
            Tracks.Add(track);
            foreach (string g in new string[] { "*", track.Genre })
            {
                foreach (string a in new string[] { "*", track.Artist })
                {
                    foreach (string al in new string[] { "*", track.Album })
                    {
                        Dictionary<string, List<TrackBase>> keys = _byKind[track.Type];
                        string key = g + "|" + a + "|" + al;
                        if (!keys.ContainsKey(key)) keys[key] = new List<TrackBase>();
                        if (!keys[key].Contains(track)) keys[key].Add(track);

                        Dictionary<string, Dictionary<string, Dictionary<string, string>>> genres = _albums[track.Type];
                        if (!genres.ContainsKey(g)) genres[g] = new Dictionary<string, Dictionary<string, string>>();
                        if (!genres[g].ContainsKey("*")) genres[g]["*"] = new Dictionary<string, string>();
                        if (!genres[g].ContainsKey(a)) genres[g][a] = new Dictionary<string, string>();
                        if (!genres[g][a].ContainsKey("*")) genres[g][a]["*"] = "*";
                        genres[g][a][al] = al;
                    }
                }
            }
            foreach (string name in playlists)
            {
                PlaylistBase playlist = Playlists.Find(delegate(PlaylistBase p) { return p.Name == name; });
                if (playlist == null)
                {
                    playlist = new PlaylistBase();
                    playlist.Name = name;
                    Playlists.Add(playlist);
                }
                playlist.Tracks.Add(track);
            }
        }

        public bool ExportTracks(string musicFolder, string moviesFolder, string tvShowsFolder, string podcastsFolder,
            string audiobooksFolder, string booksFolder, string ringtonesFolder, List<TrackBase> tracks,
            SubFolderRule rule, int limit, iTunes iTunes, ExportResult result)
        {
            for (int i = 0; i < tracks.Count && Utility.WithinLimit(i, limit); i++)
            {
                TrackBase t = tracks[i];
                string folder;
                switch (t.Type)
                {
                    case MediaType.Movie: folder = moviesFolder; break;
                    case MediaType.TVShow: folder = tvShowsFolder; break;
                    case MediaType.Podcast: folder = podcastsFolder; break;
                    case MediaType.Audiobook: folder = audiobooksFolder; break;
                    case MediaType.Book: folder = booksFolder; break;
                    case MediaType.Ringtone: folder = ringtonesFolder; break;
                    default: folder = musicFolder; break;
                }
                switch (rule)
                {
                    case SubFolderRule.ArtistAndAlbum: folder = Path.Combine(folder, Utility.Safe(t.Artist), Utility.Safe(t.Album)); break;
                    case SubFolderRule.Album: folder = Path.Combine(folder, Utility.Safe(t.Album)); break;
                    case SubFolderRule.Artist: folder = Path.Combine(folder, Utility.Safe(t.Artist)); break;
                    case SubFolderRule.Genre: folder = Path.Combine(folder, Utility.Safe(t.Genre)); break;
                }
                if (!ExportOne(t, folder, i, Math.Min(tracks.Count, limit == -1 ? tracks.Count : limit), iTunes, result)) return false;
            }
            return true;
        }

        public bool ExportPlaylists(string folder, List<PlaylistBase> playlists, int limit, iTunes iTunes, ExportResult result)
        {
            int total = 0, done = 0;
            foreach (PlaylistBase p in playlists) total += p.Tracks.Count;
            if (limit != -1) total = Math.Min(total, limit);
            foreach (PlaylistBase p in playlists)
            {
                foreach (TrackBase t in p.Tracks)
                {
                    if (!Utility.WithinLimit(done, limit)) return true;
                    if (!ExportOne(t, Path.Combine(folder, Utility.Safe(p.Name)), done++, total, iTunes, result)) return false;
                }
            }
            return true;
        }

        private bool ExportOne(TrackBase t, string folder, int index, int total, iTunes iTunes, ExportResult result)
        {
            TrackProgressEventArgs e = new TrackProgressEventArgs();
            e.Track = t;
            e.Percent = (double)(index + 1) / total;
            if (ExportProgress != null) ExportProgress(this, e);
            if (!e.Continue) return false;
            string copied;
            if (!Utility.Copy(this, CheckFilePath, t.FilePath, Path.Combine(folder, Utility.Safe(t.Title) + Path.GetExtension(t.FilePath)), out copied)) return false;
            if (copied != null)
            {
                result.Count(t.Type);
                if (iTunes != null) iTunes.AddFile(copied);
            }
            return true;
        }
    }
}

namespace IPod.ITunesSupport
{
    /// <summary>
    /// Reads the device folder's index.txt: one track a line, tab-separated fields
    /// kind, title, artist, album, genre, seconds, file (relative to the folder), playlists
    /// (separated by ';'). Lines starting with '#' are comments.
    /// </summary>
    public class TrackDatabase : TrackDatabaseBase
    {
        public TrackDatabase(string folder)
        {
            string index = Path.Combine(folder, "index.txt");
            if (!File.Exists(index)) return;
            foreach (string line in File.ReadAllLines(index))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
                string[] f = line.Split('\t');
                TrackBase t = new TrackBase();
                t.Type = (MediaType)Enum.Parse(typeof(MediaType), f[0], true);
                t.Title = f[1];
                t.Artist = f[2];
                t.Album = f[3];
                t.Genre = f[4];
                t.Duration = int.Parse(f[5]);
                t.FilePath = Path.Combine(folder, f[6].Replace('\\', '/'));
                Add(t, f.Length > 7 ? f[7].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries) : new string[0]);
            }
        }
    }
}
