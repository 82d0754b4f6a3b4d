/*
 * Stand-in for the device library's media types (part of the IPod replacement, see Device.cs).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace IPod
{
    public enum MediaType { Music, Movie, TVShow, Podcast, Audiobook, Book, Ringtone, VoiceMemo, Photo }

    public enum SubFolderRule { ArtistAndAlbum, Album, Artist, Genre }

    public class ExportResult
    {
        public int Music, Movies, TVShows, Podcasts, Audiobooks, Books, Ringtones, VoiceMemos, Photos;

        internal void Count(MediaType type)
        {
            switch (type)
            {
                case MediaType.Music: Music++; break;
                case MediaType.Movie: Movies++; break;
                case MediaType.TVShow: TVShows++; break;
                case MediaType.Podcast: Podcasts++; break;
                case MediaType.Audiobook: Audiobooks++; break;
                case MediaType.Book: Books++; break;
                case MediaType.Ringtone: Ringtones++; break;
                case MediaType.VoiceMemo: VoiceMemos++; break;
                default: Photos++; break;
            }
        }
    }

    public class TrackBase
    {
        public string Title = "", Artist = "", Album = "", Genre = "", FilePath;
        /// <summary>Length in seconds.</summary>
        public int Duration;
        public MediaType Type;

        public override string ToString()
        {
            return Title;
        }
    }

    public class PlaylistBase
    {
        public string Name;
        public List<TrackBase> Tracks = new List<TrackBase>();
    }

    public class Album
    {
        public string Name;
        public List<Photo> Photos = new List<Photo>();
    }

    public class Photo
    {
        /// <summary>Shown until the thumbnail is loaded.</summary>
        public static Image DefImage;

        private Image _small;
        private Image _placeholder;

        public int Id;
        public string FilePath;

        public bool Loaded
        {
            get { return _small != null; }
        }

        /// <summary>The thumbnail once loaded, else a placeholder; either carries this photo in Tag.</summary>
        public Image SmallPhoto
        {
            get
            {
                if (_small != null) return _small;
                if (_placeholder == null)
                {
                    _placeholder = DefImage != null ? (Image)DefImage.Clone() : new Bitmap(1, 1);
                    _placeholder.Tag = this;
                }
                return _placeholder;
            }
        }

        internal void Load()
        {
            Image small = Utility.Thumbnail(FilePath);
            small.Tag = this;
            _small = small;
        }
    }

    public class ProgressEventArgs : EventArgs
    {
        public double Percent;
        public bool Continue = true;
    }

    public class TrackProgressEventArgs : ProgressEventArgs
    {
        public TrackBase Track;
    }

    public class PhotoProgressEventArgs : ProgressEventArgs
    {
        public Photo Photo;
    }

    public class CameraRollProgressEventArgs : ProgressEventArgs
    {
        public string Path;
    }

    public class CheckFilePathEventArgs : EventArgs
    {
        public string FilePath;
        public bool Continue = true;
    }

    public delegate void TrackProgressEventHandler(object sender, TrackProgressEventArgs e);
    public delegate void PhotoProgressEventHandler(object sender, PhotoProgressEventArgs e);
    public delegate void CameraRollProgressEventHandler(object sender, CameraRollProgressEventArgs e);
    public delegate void CheckFilePathEventHandler(object sender, CheckFilePathEventArgs e);

    public static class Utility
    {
        public static string GetTimeString(int seconds)
        {
            return string.Format("{0}:{1:00}", seconds / 60, seconds % 60);
        }

        internal static Image Thumbnail(string file)
        {
            using (Image image = Image.FromFile(file))
            {
                int size = 120;
                double scale = Math.Min((double)size / image.Width, (double)size / image.Height);
                return new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
            }
        }

        internal static string Safe(string name)
        {
            if (string.IsNullOrEmpty(name)) return "Unknown";
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return name.Replace('\\', '_').Replace(':', '_');
        }

        /// <summary>
        /// Copies one item: the target is offered to check first, which may rewrite it, clear it
        /// (skip) or stop the export. Returns false when the export is to stop.
        /// </summary>
        internal static bool Copy(object sender, CheckFilePathEventHandler check, string source, string target, out string copied)
        {
            copied = null;
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            CheckFilePathEventArgs e = new CheckFilePathEventArgs();
            e.FilePath = target;
            if (check != null) check(sender, e);
            if (!e.Continue) return false;
            if (!string.IsNullOrEmpty(e.FilePath))
            {
                File.Copy(source, e.FilePath, true);
                copied = e.FilePath;
            }
            return true;
        }

        internal static bool WithinLimit(int done, int limit)
        {
            return limit == -1 || done < limit;
        }
    }
}
