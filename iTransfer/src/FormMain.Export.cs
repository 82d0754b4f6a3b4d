/*
 * Sends the export command to the right export routine for what the user has selected, and keeps
 * the window's controls in step while an export runs. Each worker follows the same sequence. It
 * checks for a device and may ask for a number limit, a backup folder and, for tracks and
 * playlists, an export mode. It then resets _cancel, sets _exporting and redraws the controls.
 * Next it attaches progress and file-collision handlers to a device database, runs the export, and
 * in finally restores the label, restarts timerHint, clears _exporting and detaches the handlers.
 * The progress handlers check _cancel through e.Continue and pump messages, and UpdateForm plus
 * DisplayMenu turn the current state into enabled and visible menu items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ServiceProcess;
using IPod;
using ValbeTix;

namespace iTransfer
{
    public partial class FormMain : Form
    {
        #region //导出;
        /// <summary>
        /// Picks one export routine from the current view and tree selection, testing in a fixed
        /// order so that the first match wins. Two special tree nodes are matched by reference.
        /// Album and PlaylistBase tags are matched by type, and the category tags are compared as
        /// strings such as "Music" or "Ringtones", each going to its own ExportAll routine with
        /// showUI true. Any node whose tag matches none of these falls through to ExportAllMedia.
        /// </summary>
        void Export()
        {
            // Photos selected in a visible image view, or tracks checked in a visible list, come
            // before anything the tree selection would pick, so they are checked first.
            if (scImageView.Visible && iv.SelectedImages.Count > 0)
                ExportSelectedPhotos();
            else if (scListView.Visible && lv.CheckedItems.Count > 0)
                ExportSelectedTracks();
            else if (tv.SelectedNode == _nodeVoiceMemos)
                ExportAllVoiceMemos(true);
            else if (tv.SelectedNode == _nodeCameraRoll)
                ExportAllCameraRoll(true);
            else if (tv.SelectedNode.Tag is IPod.Album)
            {
                // An Album tag on a top-level node means every photo, while an Album on a deeper
                // node means just that album.
                if (tv.SelectedNode.Level == 0)
                    ExportAllPhotos(true);
                else
                    ExportSelectedPhotoAlbum();
            }
            else if (tv.SelectedNode.Tag is IPod.PlaylistBase)
                ExportSelectedPlaylist();
            else if (tv.SelectedNode.Tag.Equals("Music"))
                ExportAllMusic(true);
            else if (tv.SelectedNode.Tag.Equals("Movies"))
                ExportAllMovies(true);
            else if (tv.SelectedNode.Tag.Equals("TVShows"))
                ExportAllTVShows(true);
            else if (tv.SelectedNode.Tag.Equals("Podcasts"))
                ExportAllPodcasts(true);
            else if (tv.SelectedNode.Tag.Equals("Audiobooks"))
                ExportAllAudiobooks(true);
            else if (tv.SelectedNode.Tag.Equals("Books"))
                ExportAllBooks(true);
            else if (tv.SelectedNode.Tag.Equals("Ringtones"))
                ExportAllRingtones(true);
            else if (tv.SelectedNode.Tag.Equals("Playlists"))
                ExportAllPlaylists();
            else
                ExportAllMedia();
        }

        /// <summary>
        /// Exports the camera-roll entries named in list to the configured camera-roll location and
        /// returns the device's finished flag. It returns false without touching the UI when there
        /// is no device or the user declines the folder prompt. result goes to the device call as
        /// is.
        /// </summary>
        bool ExportCameraRoll(List<string> list, bool showUI, ExportResult result)
        {
            // Returning here happens before any state changes, so there is nothing to undo.
            if (_device == null)
                return false;

            // With showUI false both prompts are skipped, so the export uses whatever limit swAnio
            // already holds and the configured backup location.
            if (showUI)
            {
                // The limit collected here is read back later through swAnio.GetNumberLimit when
                // the device call is made.
                swAnio.ShowForNumberLimit();

                // Declining the folder prompt leaves _exporting, _cancel and the progress bar as
                // they were.
                if (SelectBackupFolder() == false)
                    return false;
            }

            // From here on the form is in its exporting state, and finally is the only place that
            // leaves it.
            lblInfo.Text = JcLang.GetString("BeginExport");

            // The hint timer stays stopped for the whole export and is started again in finally.
            timerHint.Stop();
            pb.Value = 0;
            // A cancel request left over from an earlier run would otherwise end this export at
            // its first progress event.
            _cancel = false;
            // _exporting must be set before UpdateForm so that it picks the exporting branch,
            // which locks the device combo and turns the start button into a stop button.
            _exporting = true;
            UpdateForm();
            // Lets the new label and control states paint before the device call takes over this
            // thread.
            Application.DoEvents();

            bool finished = false;

            try
            {
                // The handlers update controls directly and call Application.DoEvents, which keeps
                // the window responsive while the device reports progress.
                _device.ExportCameraRollProgress += new CameraRollProgressEventHandler(_device_ExportCameraRollProgress);
                _device.CameraRollCheckFilePath += new CheckFilePathEventHandler(_device_CameraRollCheckFilePath);

                // The number limit is read from swAnio at this point, after any prompt above.
                finished = _device.ExportCameraRoll(_config.CameraRollBackupLocation, list, swAnio.GetNumberLimit(), result);

                // finally still runs before this value reaches the caller, so the label always
                // matches what is returned.
                return finished;
            }
            finally
            {
                // This runs on both the normal and the exception path. Since finished is still
                // false after a throw, the label reads ExportTerminated, and the same text also
                // shows when the device returns false after a cancel.
                lblInfo.Text = finished ? JcLang.GetString("ExportFinished") : JcLang.GetString("ExportTerminated");

                // Stopping and then starting the timer restarts its interval from the moment the
                // result label is set.
                timerHint.Stop();
                timerHint.Start();

                _exporting = false;
                UpdateForm();
                // Handlers are detached here, after a throw too, so the next call never adds a
                // second copy.
                _device.CameraRollCheckFilePath -= new CheckFilePathEventHandler(_device_CameraRollCheckFilePath);
                _device.ExportCameraRollProgress -= new CameraRollProgressEventHandler(_device_ExportCameraRollProgress);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Progress for camera-roll exports. When _cancel is set, it tells the device to stop
        /// through e.Continue and skips the UI update. Otherwise it shows the current file name and
        /// moves the bar.
        /// </summary>
        void _device_ExportCameraRollProgress(object sender, CameraRollProgressEventArgs e)
        {
            if (_cancel)
            {
                e.Continue = false;
                return;
            }

            // Only the file-name part of e.Path is shown, not the full path.
            lblInfo.Text = string.Format(JcLang.GetString("Exporting"), Path.GetFileName(e.Path));
            // e.Percent is treated as a fraction of the whole. For example, 0.25 with a Maximum of
            // 100 gives Value 25. A Percent outside 0 to 1 would set a Value the ProgressBar
            // rejects with an exception.
            pb.Value = (int)(e.Percent * pb.Maximum);
            // Refresh repaints the bar at once instead of waiting for a paint message.
            pb.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs for each target path the camera-roll export is about to write, and only acts when a
        /// file already exists there. The configured CopyRule decides the new path. If the rule is
        /// NotSure, the user picks one in a dialog. Cancelling that dialog stops the whole export,
        /// and ticking DontAskMe saves the choice so later collisions skip the dialog.
        /// </summary>
        void _device_CameraRollCheckFilePath(object sender, CheckFilePathEventArgs e)
        {
            if (File.Exists(e.FilePath))
            {
                CopyRule copyRule = _config.CopyRule;

                if (copyRule == CopyRule.NotSure)
                {
                    using (JcFormFileExist fe = new JcFormFileExist(e.FilePath))
                    {
                        if (fe.ShowDialog() == DialogResult.Cancel)
                        {
                            e.Continue = false;
                            return;
                        }

                        // The dialog's rule is used for this file even when it is not saved to the
                        // config.
                        copyRule = fe.CopyRule;

                        if (fe.DontAskMe)
                            _config.CopyRule = fe.CopyRule;
                    }
                }

                // The path handed back through e.FilePath is the one the device writes to.
                e.FilePath = JcUtility.GetPathByCopyRule(e.FilePath, copyRule);
            }
        }

        /// <summary>
        /// Same sequence as ExportCameraRoll, but it exports whole photo albums through
        /// PhotoDatabase into the photos backup location, with the photo progress and collision
        /// handlers attached.
        /// </summary>
        bool ExportPhotoAlbums(List<Album> albums, bool showUI, ExportResult result)
        {
            if (_device == null)
                return false;

            if (showUI)
            {
                swAnio.ShowForNumberLimit();

                if (SelectBackupFolder() == false)
                    return false;
            }

            lblInfo.Text = JcLang.GetString("BeginExport");

            timerHint.Stop();
            pb.Value = 0;
            _cancel = false;
            _exporting = true;
            UpdateForm();
            Application.DoEvents();

            bool finished = false;

            try
            {
                // These are the same handler pair that ExportPhotos attaches, and finally detaches
                // them again, so the two methods never stack copies.
                _device.PhotoDatabase.ExportProgress += new PhotoProgressEventHandler(PhotoDatabase_ExportProgress);
                _device.PhotoDatabase.CheckFilePath += new CheckFilePathEventHandler(PhotoDatabase_CheckFilePath);

                finished = _device.PhotoDatabase.ExportAlbums(_config.PhotosBackupLocation, albums, swAnio.GetNumberLimit(), result);

                return finished;
            }
            finally
            {
                lblInfo.Text = finished ? JcLang.GetString("ExportFinished") : JcLang.GetString("ExportTerminated");

                timerHint.Stop();
                timerHint.Start();

                _exporting = false;
                UpdateForm();
                _device.PhotoDatabase.CheckFilePath -= new CheckFilePathEventHandler(PhotoDatabase_CheckFilePath);
                _device.PhotoDatabase.ExportProgress -= new PhotoProgressEventHandler(PhotoDatabase_ExportProgress);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Same sequence as ExportPhotoAlbums, but for an explicit list of photos, using
        /// PhotoDatabase.ExportPhotos and the same photos backup location.
        /// </summary>
        bool ExportPhotos(List<Photo> photos, bool showUI, ExportResult result)
        {
            if (_device == null)
                return false;

            if (showUI)
            {
                swAnio.ShowForNumberLimit();

                if (SelectBackupFolder() == false)
                    return false;
            }

            lblInfo.Text = JcLang.GetString("BeginExport");

            timerHint.Stop();
            pb.Value = 0;
            _cancel = false;
            _exporting = true;
            UpdateForm();
            Application.DoEvents();

            bool finished = false;

            try
            {
                _device.PhotoDatabase.ExportProgress += new PhotoProgressEventHandler(PhotoDatabase_ExportProgress);
                _device.PhotoDatabase.CheckFilePath += new CheckFilePathEventHandler(PhotoDatabase_CheckFilePath);

                finished = _device.PhotoDatabase.ExportPhotos(_config.PhotosBackupLocation, photos, swAnio.GetNumberLimit(), result);

                return finished;
            }
            finally
            {
                lblInfo.Text = finished ? JcLang.GetString("ExportFinished") : JcLang.GetString("ExportTerminated");

                timerHint.Stop();
                timerHint.Start();
    
                _exporting = false;
                UpdateForm();
                _device.PhotoDatabase.CheckFilePath -= new CheckFilePathEventHandler(PhotoDatabase_CheckFilePath);
                _device.PhotoDatabase.ExportProgress -= new PhotoProgressEventHandler(PhotoDatabase_ExportProgress);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Photo export progress. It follows the camera-roll handler except that the label shows
        /// the photo's Id, since a photo carries no file path here.
        /// </summary>
        void PhotoDatabase_ExportProgress(object sender, PhotoProgressEventArgs e)
        {
            if (_cancel)
            {
                e.Continue = false;
                return;
            }

            lblInfo.Text = string.Format(JcLang.GetString("Exporting"), e.Photo.Id);
            pb.Value = (int)(e.Percent * pb.Maximum);
            pb.Refresh();
            Application.DoEvents();
        }
        
        /// <summary>
        /// Photo loading progress that may be raised off the UI thread, so the UI work is
        /// marshalled with iv.Invoke, which waits until the delegate has run. The cancel check
        /// happens before marshalling, on the raising thread. The anonymous delegate ignores its
        /// own parameters and uses the captured e.
        /// </summary>
        void PhotoDatabase_LoadProgress(object sender, PhotoProgressEventArgs e)
        {
            if (_cancel)
            {
                e.Continue = false;
                return;
            }
            
            iv.Invoke(new PhotoProgressEventHandler(delegate(object sender1, PhotoProgressEventArgs e1)
            {
                lblInfo.Text = string.Format(JcLang.GetString("Loading"), e.Photo.Id);
                pb.Value = (int)(e.Percent * pb.Maximum);
                pb.Refresh();

                // Finds the image whose Tag is the loaded Photo object itself, since Tag is typed
                // object and == compares references. It swaps in that photo's small image and
                // stops at the first match.
                for (int i = 0; i < iv.Images.Count; i++)
                {
                    // If the tree selection is no longer an album, thumbnails are left alone, so a
                    // user who has moved to another node does not get their image view changed.
                    if (!(tv.SelectedNode.Tag is IPod.Album))
                        break;

                    if (iv.Images[i].Tag == e.Photo)
                    {
                        iv.Images[i] = e.Photo.SmallPhoto;
                        iv.Refresh();
                        break;
                    }
                }

                Application.DoEvents();
            }
            ), new object[] { sender, e });
        }

        /// <summary>
        /// Collision handler for the photo database, with the same rule-and-dialog logic as the
        /// camera-roll handler. The track and voice-memo exports below also attach it to their
        /// databases.
        /// </summary>
        void PhotoDatabase_CheckFilePath(object sender, CheckFilePathEventArgs e)
        {
            if (File.Exists(e.FilePath))
            {
                CopyRule copyRule = _config.CopyRule;

                if (copyRule == CopyRule.NotSure)
                {
                    using (JcFormFileExist fe = new JcFormFileExist(e.FilePath))
                    {
                        if (fe.ShowDialog() == DialogResult.Cancel)
                        {
                            e.Continue = false;
                            return;
                        }

                        copyRule = fe.CopyRule;

                        if (fe.DontAskMe)
                            _config.CopyRule = fe.CopyRule;
                    }
                }

                e.FilePath = JcUtility.GetPathByCopyRule(e.FilePath, copyRule);
            }
        }

        /// <summary>
        /// Exports the given playlists into the playlists backup location through TrackDatabase,
        /// passing the form's iTunes field along. Unlike the photo exports it also asks for an
        /// export mode. The result is the device's finished flag, or false if there is no device or
        /// a prompt is declined.
        /// </summary>
        bool ExportPlaylists(List<PlaylistBase> playlists, bool showUI, ExportResult result, out bool isStarted)
        {
            // isStarted stays false when the user backs out of a dialog, and becomes true once
            // the export has actually started. This lets callers tell a declined prompt apart from
            // a stopped export.
            isStarted = false;

            if (_device == null)
                return false;

            if (showUI)
            {
                swAnio.ShowForNumberLimit();

                if (SelectBackupFolder() == false)
                    return false;

                // Declining the export mode after choosing a folder still ends the export before
                // any UI state has changed.
                if (SelectExportMode() == false)
                    return false;
            }

            // Set only after every prompt has been accepted.
            isStarted = true;

            lblInfo.Text = JcLang.GetString("BeginExport");

            timerHint.Stop();
            pb.Value = 0;
            _cancel = false;
            _exporting = true;
            UpdateForm();
            Application.DoEvents();

            bool finished = false;

            try
            {
                _device.TrackDatabase.ExportProgress += new TrackProgressEventHandler(TrackDatabase_ExportProgress);
                // Track collisions reuse the photo collision handler, because both take the same
                // CheckFilePathEventArgs and apply the same rule.
                _device.TrackDatabase.CheckFilePath += new CheckFilePathEventHandler(PhotoDatabase_CheckFilePath);

                finished = _device.TrackDatabase.ExportPlaylists(_config.PlaylistsBackupLocation, playlists, swAnio.GetNumberLimit(), iTunes, result);

                return finished;
            }
            finally
            {
                lblInfo.Text = finished ? JcLang.GetString("ExportFinished") : JcLang.GetString("ExportTerminated");

                timerHint.Stop();
                timerHint.Start();

                _exporting = false;
                UpdateForm();
                _device.TrackDatabase.CheckFilePath -= new CheckFilePathEventHandler(PhotoDatabase_CheckFilePath);
                _device.TrackDatabase.ExportProgress -= new TrackProgressEventHandler(TrackDatabase_ExportProgress);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Exports the given tracks through TrackDatabase, handing it seven configured category
        /// locations, the subfolder rule, the number limit and the iTunes field. The device call
        /// decides where each track goes. The sequence matches ExportPlaylists, with logging added
        /// at each step. Any exception is logged and rethrown.
        /// </summary>
        bool ExportTracks(List<TrackBase> tracks, bool showUI, ExportResult result, out bool isStarted)
        {
            JcUtility.Log("FormMain.ExportTracks...");

            try
            {
                // isStarted must be assigned on every way out. Setting it first, inside the try,
                // covers both early returns.
                isStarted = false;


                if (_device == null)
                {
                    JcUtility.Log("FormMain.ExportTracks return false.");
                    return false;
                }


                if (showUI)
                {
                    JcUtility.Log("sw.ShowForNumberLimit...");
                    swAnio.ShowForNumberLimit();
                    JcUtility.Log("SelectBackupFolder...");
                    if (SelectBackupFolder() == false)
                    {
                        JcUtility.Log("FormMain.ExportTracks return false.");
                        return false;
                    }

                    JcUtility.Log("SelectExportMode...");
                    // The export mode prompt only comes after the folder has been chosen.
                    // Declining either one returns false with isStarted still false.
                    if (SelectExportMode() == false)
                    {
                        JcUtility.Log("FormMain.ExportTracks return false.");
                        return false;
                    }
                }



                JcUtility.Log("UpdateForm...");
                isStarted = true;

                lblInfo.Text = JcLang.GetString("BeginExport");

                timerHint.Stop();
                pb.Value = 0;
                _cancel = false;
                _exporting = true;
                UpdateForm();
                Application.DoEvents();

                JcUtility.Log("call TrackDatabase.ExportTracks...");

                bool finished = false;

                try
                {
                    _device.TrackDatabase.ExportProgress += new TrackProgressEventHandler(TrackDatabase_ExportProgress);
                    _device.TrackDatabase.CheckFilePath += new CheckFilePathEventHandler(PhotoDatabase_CheckFilePath);

                    // Each category has its own configured location, so tracks of different kinds
                    // can end up in different folders.
                    finished = _device.TrackDatabase.ExportTracks(_config.MusicBackupLocation, _config.MoviesBackupLocation, _config.TVShowsBackupLocation,
                        _config.PodcastsBackupLocation, _config.AudiobooksBackupLocation, _config.BooksBackupLocation, _config.RingtonesBackupLocation,
                        tracks, _config.SubFolderRule, swAnio.GetNumberLimit(), iTunes, result);

                    // Logged only on a normal return. An exception skips this line and is logged
                    // by the outer catch instead.
                    JcUtility.Log(string.Format("FormMain.ExportTracks return {0}.", finished));
                    return finished;
                }
                finally
                {
                    JcUtility.Log("finally UpdateForm...");
                    lblInfo.Text = finished ? JcLang.GetString("ExportFinished") : JcLang.GetString("ExportTerminated");

                    timerHint.Stop();
                    timerHint.Start();

                    _exporting = false;
                    UpdateForm();
                    _device.TrackDatabase.CheckFilePath -= new CheckFilePathEventHandler(PhotoDatabase_CheckFilePath);
                    _device.TrackDatabase.ExportProgress -= new TrackProgressEventHandler(TrackDatabase_ExportProgress);
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // By the time this runs the inner finally has already restored the UI and detached
                // the handlers. throw; then rethrows with the original stack trace.
                JcUtility.Log("FormMain.ExportTracks Exeption:");
                JcUtility.LogException(ex);
                throw;
            }
        }

        /// <summary>
        /// Progress for track and voice-memo exports. It works like the other handlers but shows
        /// the track's Title in the label.
        /// </summary>
        void TrackDatabase_ExportProgress(object sender, TrackProgressEventArgs e)
        {
            if (_cancel)
            {
                e.Continue = false;
                return;
            }

            lblInfo.Text = string.Format(JcLang.GetString("Exporting"), e.Track.Title);
            pb.Value = (int)(e.Percent * pb.Maximum);
            pb.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Exports voice memos into the voice-memo backup location through VoiceMemoDatabase. It
        /// follows ExportTracks, but asks for no export mode and reuses the track progress and
        /// photo collision handlers.
        /// </summary>
        bool ExportVoiceMemos(List<TrackBase> memos, bool showUI, ExportResult result, out bool isStarted)
        {
            JcUtility.Log("FormMain.ExportVoiceMemos...");

            try
            {
                isStarted = false;


                if (_device == null)
                {
                    JcUtility.Log("FormMain.ExportVoiceMemos return false.");
                    return false;
                }


                if (showUI)
                {
                    JcUtility.Log("sw.ShowForNumberLimit...");
                    swAnio.ShowForNumberLimit();
                    JcUtility.Log("SelectBackupFolder...");
                    if (SelectBackupFolder() == false)
                    {
                        JcUtility.Log("FormMain.ExportVoiceMemos return false.");
                        return false;
                    }

                }



                JcUtility.Log("UpdateForm...");
                isStarted = true;

                lblInfo.Text = JcLang.GetString("BeginExport");

                timerHint.Stop();
                pb.Value = 0;
                _cancel = false;
                _exporting = true;
                UpdateForm();
                Application.DoEvents();

                JcUtility.Log("call VoiceMemoDatabase.ExportMemos...");

                bool finished = false;

                try
                {
                    // VoiceMemoDatabase raises the same TrackProgressEventHandler type as
                    // TrackDatabase, which is why the track handler fits here.
                    _device.VoiceMemoDatabase.ExportProgress += new TrackProgressEventHandler(TrackDatabase_ExportProgress);
                    _device.VoiceMemoDatabase.CheckFilePath += new CheckFilePathEventHandler(PhotoDatabase_CheckFilePath);

                    finished = _device.VoiceMemoDatabase.ExportMemos(_config.VoiceMemosBackupLocation, memos, swAnio.GetNumberLimit(), result);

                    JcUtility.Log(string.Format("FormMain.ExportVoiceMemos return {0}.", finished));
                    return finished;
                }
                finally
                {
                    JcUtility.Log("finally UpdateForm...");
                    lblInfo.Text = finished ? JcLang.GetString("ExportFinished") : JcLang.GetString("ExportTerminated");

                    timerHint.Stop();
                    timerHint.Start();

                    _exporting = false;
                    UpdateForm();
                    _device.VoiceMemoDatabase.CheckFilePath -= new CheckFilePathEventHandler(PhotoDatabase_CheckFilePath);
                    _device.VoiceMemoDatabase.ExportProgress -= new TrackProgressEventHandler(TrackDatabase_ExportProgress);
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                JcUtility.Log("FormMain.ExportVoiceMemos Exeption:");
                JcUtility.LogException(ex);
                throw;
            }
        }
        #endregion
        
        #region //更新按钮状态;
        /// <summary>
        /// Sets the controls for one of three states, checked in order: no device, exporting, or
        /// idle with a device. Every branch ends in DisplayMenu, which then decides which
        /// selection-specific items are visible.
        /// </summary>
        void UpdateForm()
        {
            if (_device == null)
            {
                // Without a device only device selection stays usable. Every export item and the
                // start button are disabled, and the browser lists are cleared.
                cmbDevice.Enabled = true;

                miFileExportAllMedia.Enabled = false;
                miFileExportAllMusic.Enabled = false;
                miFileExportAllMovies.Enabled = false;
                miFileExportAllTVShows.Enabled = false;
                miFileExportAllPodcasts.Enabled = false;
                miFileExportAllAudiobooks.Enabled = false;
                miFileExportAllBooks.Enabled = false;
                miFileExportAllRingtones.Enabled = false;
                miFileExportAllPlaylists.Enabled = false;
                miFileExportAllVoiceMemos.Enabled = false;
                miFileExportAllCameraRoll.Enabled = false;
                miFileExportAllPhotos.Enabled = false;
                miFileExportSelectedPlaylist.Enabled = false;
                miFileExportSelectedPhotoAlbum.Enabled = false;
                miFileExportSelectedTracks.Enabled = false;
                miFileExportSelectedPhotos.Enabled = false;

                miExportAllMedia.Enabled = false;
                miExportAllMusic.Enabled = false;
                miExportAllMovies.Enabled = false;
                miExportAllTVShows.Enabled = false;
                miExportAllPodcasts.Enabled = false;
                miExportAllAudiobooks.Enabled = false;
                miExportAllBooks.Enabled = false;
                miExportAllRingtones.Enabled = false;
                miExportAllPlaylists.Enabled = false;
                miExportAllVoiceMemos.Enabled = false;
                miExportAllCameraRoll.Enabled = false;
                miExportAllPhotos.Enabled = false;
                miExportSelectedPlaylist.Enabled = false;
                miExportSelectedPhotoAlbum.Enabled = false;
                miExportSelectedTracks.Enabled = false;
                miExportSelectedPhotos.Enabled = false;

                btnStart.Enabled = false;

                btnPlay.Enabled = false;
                pb.Visible = false;

                btnHideBrowser.Enabled = false;
                btnShowBrowser.Enabled = false;
                lbGenre.Items.Clear();
                lbArtist.Items.Clear();
                lbAlbum.Items.Clear();
                miAdvancedShowBrowser.Checked = false;
                miAdvancedShowBrowser.Enabled = false;
            }
            else if (_exporting)
            {
                // While exporting, the device combo and every export item are locked. The start
                // button stays enabled but shows the stop images and tooltip.
                cmbDevice.Enabled = false;

                miFileExportAllMedia.Enabled = false;
                miFileExportAllMusic.Enabled = false;
                miFileExportAllMovies.Enabled = false;
                miFileExportAllTVShows.Enabled = false;
                miFileExportAllPodcasts.Enabled = false;
                miFileExportAllAudiobooks.Enabled = false;
                miFileExportAllBooks.Enabled = false;
                miFileExportAllRingtones.Enabled = false;
                miFileExportAllPlaylists.Enabled = false;
                miFileExportAllVoiceMemos.Enabled = false;
                miFileExportAllCameraRoll.Enabled = false;
                miFileExportAllPhotos.Enabled = false;
                miFileExportSelectedPlaylist.Enabled = false;
                miFileExportSelectedPhotoAlbum.Enabled = false;
                miFileExportSelectedTracks.Enabled = false;
                miFileExportSelectedPhotos.Enabled = false;

                miExportAllMedia.Enabled = false;
                miExportAllMusic.Enabled = false;
                miExportAllMovies.Enabled = false;
                miExportAllTVShows.Enabled = false;
                miExportAllPodcasts.Enabled = false;
                miExportAllAudiobooks.Enabled = false;
                miExportAllBooks.Enabled = false;
                miExportAllRingtones.Enabled = false;
                miExportAllPlaylists.Enabled = false;
                miExportAllVoiceMemos.Enabled = false;
                miExportAllCameraRoll.Enabled = false;
                miExportAllPhotos.Enabled = false;
                miExportSelectedPlaylist.Enabled = false;
                miExportSelectedPhotoAlbum.Enabled = false;
                miExportSelectedTracks.Enabled = false;
                miExportSelectedPhotos.Enabled = false;
                if (_exporting)
                {
                    btnStart.Enabled = true;
                    btnStart.Image = ImageStop1;
                    btnStart.HoverImage = ImageStop2;
                    btnStart.DisableImage = ImageStop3;
                    tt.SetToolTip(btnStart, JcLang.GetString("FormMainButtonStopToolTip"));
                }
                else
                {
                    btnStart.Enabled = false;
                }
                pb.Visible = true;
            }
            else
            {
                // Idle with a device: every export item is enabled, except those noted below.
                cmbDevice.Enabled = true;

                miFileExportAllMedia.Enabled = true;
                miFileExportAllMusic.Enabled = true;
                miFileExportAllMovies.Enabled = true;
                miFileExportAllTVShows.Enabled = true;
                miFileExportAllPodcasts.Enabled = true;
                miFileExportAllAudiobooks.Enabled = true;
                miFileExportAllBooks.Enabled = true;
                miFileExportAllRingtones.Enabled = true;
                miFileExportAllPlaylists.Enabled = true;
                // Voice-memo and camera-roll items follow what the current device reports it
                // supports, and are checked again on every call.
                miFileExportAllVoiceMemos.Enabled = _device.IsSupportVoiceMemo();
                miFileExportAllCameraRoll.Enabled = _device.IsSupportCameraRoll();
                miFileExportAllPhotos.Enabled = true;
                miFileExportSelectedPlaylist.Enabled = true;
                miFileExportSelectedPhotoAlbum.Enabled = true;
                miFileExportSelectedTracks.Enabled = true;
                miFileExportSelectedPhotos.Enabled = true;

                miExportAllMedia.Enabled = true;
                miExportAllMusic.Enabled = true;
                miExportAllMovies.Enabled = true;
                miExportAllTVShows.Enabled = true;
                miExportAllPodcasts.Enabled = true;
                miExportAllAudiobooks.Enabled = true;
                miExportAllBooks.Enabled = true;
                miExportAllRingtones.Enabled = true;
                miExportAllPlaylists.Enabled = true;
                miExportAllVoiceMemos.Enabled = _device.IsSupportVoiceMemo();
                miExportAllCameraRoll.Enabled = _device.IsSupportCameraRoll();
                miExportAllPhotos.Enabled = true;
                miExportSelectedPlaylist.Enabled = true;
                miExportSelectedPhotoAlbum.Enabled = true;

                // The context-menu items for selected tracks and photos follow the current checked
                // and selected counts. Their File-menu counterparts are always enabled here, and
                // DisplayMenu hides those instead.
                if (lv.CheckedItems.Count > 0)
                    miExportSelectedTracks.Enabled = true;
                else
                    miExportSelectedTracks.Enabled = false;

                if (iv.SelectedImages.Count > 0)
                    miExportSelectedPhotos.Enabled = true;
                else
                    miExportSelectedPhotos.Enabled = false;

                // Switches the button back from its stop look to the start images and tooltip.
                btnStart.Enabled = true;
                btnStart.Image = ImageStart1;
                btnStart.HoverImage = ImageStart2;
                btnStart.DisableImage = ImageStart3;
                tt.SetToolTip(btnStart, JcLang.GetString("FormMainButtonStartToolTip"));

                // The progress bar also stays visible while a load is running, even though no
                // export is active.
                if (_loading)
                    pb.Visible = true;
                else
                    pb.Visible = false;
            }

            // Runs after every branch, so item visibility is worked out again on each UpdateForm.
            DisplayMenu();
        }

        /// <summary>
        /// Hides the six selection-specific items and then shows only those that fit the current
        /// selection. If no tree node is selected, all six stay hidden. The context-menu items for
        /// selected tracks and photos are never touched here.
        /// </summary>
        void DisplayMenu()
        {
            miFileExportSelectedPlaylist.Visible = false;
            miFileExportSelectedPhotoAlbum.Visible = false;
            miFileExportSelectedTracks.Visible = false;
            miFileExportSelectedPhotos.Visible = false;
            miExportSelectedPlaylist.Visible = false;
            miExportSelectedPhotoAlbum.Visible = false;

            if (tv.SelectedNode != null)
            {
                // The File-menu items for selected photos and tracks need their view visible as
                // well as something selected.
                if (iv.Visible && iv.SelectedImages.Count > 0)
                    miFileExportSelectedPhotos.Visible = true;

                if (lv.Visible && lv.CheckedItems.Count > 0)
                    miFileExportSelectedTracks.Visible = true;

                // A node is either an album or a playlist, so at most one of these two item pairs
                // is shown.
                if (tv.SelectedNode.Tag is IPod.Album)
                {
                    miFileExportSelectedPhotoAlbum.Visible = true;
                    miExportSelectedPhotoAlbum.Visible = true;
                }
                else if (tv.SelectedNode.Tag is IPod.PlaylistBase)
                {
                    miFileExportSelectedPlaylist.Visible = true;
                    miExportSelectedPlaylist.Visible = true;
                }
            }
        }
        #endregion
    }
}
