/*
 * Replacement for the iPod/iPhone device library. There is no device here: a device is a folder
 * on this machine, named by the setting ITRANSFER_DEVICE (one or more folders separated by ':').
 * The folder holds:
 *   index.txt     the tracks (see IPod.ITunesSupport.TrackDatabase for its format)
 *   Photos/       the photo library; each sub-folder is a photo album
 *   DCIM/         the camera roll (its presence makes the device an IPhoneDevice)
 *   Recordings/   the voice memos
 * Init reports each folder that exists as connected, and a watcher reports a folder that goes
 * away (or comes back) as disconnected (or connected). The exports copy files for real.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using IPod.ITunesSupport;

namespace IPod
{
    public class DeviceEventArgs : EventArgs
    {
        public DeviceEventArgs(Device device)
        {
            Device = device;
        }

        public Device Device { get; private set; }
    }

    public delegate void DeviceDelegate(Device device);

    public class Device
    {
        private static readonly Dictionary<string, Device> _connected = new Dictionary<string, Device>();
        private static Timer _watcher;

        public static event EventHandler<DeviceEventArgs> DeviceConnected;
        public static event EventHandler<DeviceEventArgs> DeviceDisconnected;

        private TrackDatabaseBase _trackDatabase;
        private PhotoDatabase _photoDatabase;
        private VoiceMemoDatabase _voiceMemoDatabase;
        private List<string> _cameraRoll;

        public event CameraRollProgressEventHandler LoadCameraRollProgress;
        public event CameraRollProgressEventHandler ExportCameraRollProgress;
        public event CheckFilePathEventHandler CameraRollCheckFilePath;

        public Dictionary<string, Image> CameraRollSmallPhotos = new Dictionary<string, Image>();

        protected Device(string mountPoint)
        {
            MountPoint = mountPoint;
            string dcim = Path.Combine(mountPoint, "DCIM");
            if (Directory.Exists(dcim))
            {
                _cameraRoll = PhotoDatabase.ImageFiles(dcim, SearchOption.AllDirectories);
                foreach (string file in _cameraRoll)
                {
                    Image placeholder = Photo.DefImage != null ? (Image)Photo.DefImage.Clone() : new Bitmap(1, 1);
                    placeholder.Tag = file;
                    CameraRollSmallPhotos[file] = placeholder;
                }
            }
        }

        public string MountPoint { get; private set; }

        public TrackDatabaseBase TrackDatabase
        {
            get { return _trackDatabase ?? (_trackDatabase = new TrackDatabase(MountPoint)); }
        }

        public PhotoDatabase PhotoDatabase
        {
            get { return _photoDatabase ?? (_photoDatabase = new PhotoDatabase(Path.Combine(MountPoint, "Photos"))); }
        }

        public VoiceMemoDatabase VoiceMemoDatabase
        {
            get
            {
                string folder = Path.Combine(MountPoint, "Recordings");
                if (_voiceMemoDatabase == null && Directory.Exists(folder)) _voiceMemoDatabase = new VoiceMemoDatabase(folder);
                return _voiceMemoDatabase;
            }
        }

        /// <summary>The camera roll's files, or null when the device has none.</summary>
        public List<string> CameraRoll
        {
            get { return _cameraRoll; }
        }

        public bool IsSupportCameraRoll()
        {
            return _cameraRoll != null;
        }

        public bool IsSupportVoiceMemo()
        {
            return VoiceMemoDatabase != null;
        }

        public ulong GetFileSize(string path)
        {
            return (ulong)new FileInfo(path).Length;
        }

        public void CopyOut(string source, string target, bool overwrite)
        {
            File.Copy(source, target, overwrite);
        }

        public void LoadCameraRollSmallPhotos()
        {
            for (int i = 0; _cameraRoll != null && i < _cameraRoll.Count; i++)
            {
                Image small = Utility.Thumbnail(_cameraRoll[i]);
                small.Tag = _cameraRoll[i];
                CameraRollSmallPhotos[_cameraRoll[i]] = small;
                CameraRollProgressEventArgs e = new CameraRollProgressEventArgs();
                e.Path = _cameraRoll[i];
                e.Percent = (double)(i + 1) / _cameraRoll.Count;
                if (LoadCameraRollProgress != null) LoadCameraRollProgress(this, e);
                if (!e.Continue) return;
            }
        }

        public bool ExportCameraRoll(string folder, List<string> files, int limit, ExportResult result)
        {
            int total = limit == -1 ? files.Count : Math.Min(files.Count, limit);
            for (int i = 0; i < total; i++)
            {
                CameraRollProgressEventArgs e = new CameraRollProgressEventArgs();
                e.Path = files[i];
                e.Percent = (double)(i + 1) / total;
                if (ExportCameraRollProgress != null) ExportCameraRollProgress(this, e);
                if (!e.Continue) return false;
                string copied;
                if (!Utility.Copy(this, CameraRollCheckFilePath, files[i], Path.Combine(folder, Path.GetFileName(files[i])), out copied)) return false;
                if (copied != null) result.Photos++;
            }
            return true;
        }

        public override string ToString()
        {
            return Path.GetFileName(MountPoint.TrimEnd('/', '\\'));
        }

        public static void Init()
        {
            Poll(null);
            _watcher = new Timer(Poll, null, 500, 500);
        }

        public static void Uninit()
        {
            // Notifications end here: the watcher stops and the listeners and known devices are
            // dropped, so a later Init reports the connected devices afresh.
            if (_watcher != null) _watcher.Dispose();
            _watcher = null;
            DeviceConnected = null;
            DeviceDisconnected = null;
            lock (_connected) _connected.Clear();
        }

        private static void Poll(object state)
        {
            string setting = Environment.GetEnvironmentVariable("ITRANSFER_DEVICE") ?? "";
            foreach (string folder in setting.Split(new char[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                Device device = null;
                bool connected, present = Directory.Exists(folder);
                lock (_connected)
                {
                    connected = _connected.ContainsKey(folder);
                    if (present && !connected)
                    {
                        device = Directory.Exists(Path.Combine(folder, "DCIM")) ? (Device)new IPod.IPhoneSupport.IPhoneDevice(folder) : new IPodDevice(folder);
                        _connected[folder] = device;
                    }
                    else if (!present && connected)
                    {
                        device = _connected[folder];
                        _connected.Remove(folder);
                    }
                }
                if (device == null) continue;
                EventHandler<DeviceEventArgs> handler = present ? DeviceConnected : DeviceDisconnected;
                if (handler != null) handler(null, new DeviceEventArgs(device));
            }
        }
    }

    public class IPodDevice : Device
    {
        public IPodDevice(string mountPoint) : base(mountPoint)
        {
        }
    }

    public class PhotoDatabase
    {
        public Album MasterAlbum = new Album();
        public List<Album> Albums = new List<Album>();

        public event PhotoProgressEventHandler ExportProgress;
        public event CheckFilePathEventHandler CheckFilePath;

        public PhotoDatabase(string folder)
        {
            MasterAlbum.Name = "Photo Library";
            if (!Directory.Exists(folder)) return;
            Dictionary<string, Photo> photos = new Dictionary<string, Photo>();
            foreach (string file in ImageFiles(folder, SearchOption.AllDirectories))
            {
                Photo photo = new Photo();
                photo.Id = photos.Count + 1;
                photo.FilePath = file;
                photos[file] = photo;
                MasterAlbum.Photos.Add(photo);
            }
            List<string> dirs = new List<string>(Directory.GetDirectories(folder));
            dirs.Sort(StringComparer.Ordinal);
            foreach (string dir in dirs)
            {
                Album album = new Album();
                album.Name = Path.GetFileName(dir);
                foreach (string file in ImageFiles(dir, SearchOption.AllDirectories)) album.Photos.Add(photos[file]);
                Albums.Add(album);
            }
        }

        internal static List<string> ImageFiles(string folder, SearchOption option)
        {
            List<string> files = new List<string>();
            foreach (string file in Directory.GetFiles(folder, "*", option))
            {
                string ext = Path.GetExtension(file).ToLowerInvariant();
                if (ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".gif" || ext == ".bmp") files.Add(file);
            }
            files.Sort(StringComparer.Ordinal);
            return files;
        }

        public void LoadSmallPhotos(Photo photo)
        {
            photo.Load();
        }

        public bool ExportAlbums(string folder, List<Album> albums, int limit, ExportResult result)
        {
            int total = 0, done = 0;
            foreach (Album a in albums) total += a.Photos.Count;
            if (limit != -1) total = Math.Min(total, limit);
            foreach (Album a in albums)
            {
                foreach (Photo p in a.Photos)
                {
                    if (!Utility.WithinLimit(done, limit)) return true;
                    if (!ExportOne(p, Path.Combine(folder, Utility.Safe(a.Name)), done++, total, result)) return false;
                }
            }
            return true;
        }

        public bool ExportPhotos(string folder, List<Photo> photos, int limit, ExportResult result)
        {
            int total = limit == -1 ? photos.Count : Math.Min(photos.Count, limit);
            for (int i = 0; i < total; i++)
            {
                if (!ExportOne(photos[i], folder, i, total, result)) return false;
            }
            return true;
        }

        private bool ExportOne(Photo p, string folder, int index, int total, ExportResult result)
        {
            PhotoProgressEventArgs e = new PhotoProgressEventArgs();
            e.Photo = p;
            e.Percent = (double)(index + 1) / total;
            if (ExportProgress != null) ExportProgress(this, e);
            if (!e.Continue) return false;
            string copied;
            if (!Utility.Copy(this, CheckFilePath, p.FilePath, Path.Combine(folder, Path.GetFileName(p.FilePath)), out copied)) return false;
            if (copied != null) result.Photos++;
            return true;
        }
    }

    public class VoiceMemoDatabase
    {
        public List<TrackBase> Memos = new List<TrackBase>();

        public event TrackProgressEventHandler ExportProgress;
        public event CheckFilePathEventHandler CheckFilePath;

        public VoiceMemoDatabase(string folder)
        {
            List<string> files = new List<string>(Directory.GetFiles(folder));
            files.Sort(StringComparer.Ordinal);
            foreach (string file in files)
            {
                TrackBase memo = new TrackBase();
                memo.Type = MediaType.VoiceMemo;
                memo.Title = Path.GetFileNameWithoutExtension(file);
                memo.FilePath = file;
                Memos.Add(memo);
            }
        }

        public bool ExportMemos(string folder, List<TrackBase> memos, int limit, ExportResult result)
        {
            int total = limit == -1 ? memos.Count : Math.Min(memos.Count, limit);
            for (int i = 0; i < total; i++)
            {
                TrackProgressEventArgs e = new TrackProgressEventArgs();
                e.Track = memos[i];
                e.Percent = (double)(i + 1) / total;
                if (ExportProgress != null) ExportProgress(this, e);
                if (!e.Continue) return false;
                string copied;
                if (!Utility.Copy(this, CheckFilePath, memos[i].FilePath, Path.Combine(folder, Path.GetFileName(memos[i].FilePath)), out copied)) return false;
                if (copied != null) result.VoiceMemos++;
            }
            return true;
        }
    }
}

namespace IPod.IPhoneSupport
{
    /// <summary>A device folder with a camera roll.</summary>
    public class IPhoneDevice : Device
    {
        public IPhoneDevice(string mountPoint) : base(mountPoint)
        {
        }
    }
}
