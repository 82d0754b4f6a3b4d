/*
 * Fills the main form's captions and tree labels from JcLang, loads a connected device, and links
 * tree selections to track collections, backup folders, playback and exports. The selected tree
 * node's Tag decides most branching: a reference match against _nodeVoiceMemos or _nodeCameraRoll,
 * an object type (track list, string list, Album, PlaylistBase), or a category string such as
 * "Music". Track lists are looked up by a "genre|artist|album" key, in which "*" means all;
 * GetSelectedItem produces that "*" for the first row of each browser list. LoadDevice starts a
 * BackgroundWorker for camera roll thumbnails whose progress handler reaches the UI only through
 * iv.Invoke, while LoadSmallPhotos drains the viewer's queue in a polling loop until _stop is set.
 * The fields _cancel, _loading and _stop are shared between these paths.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Diagnostics;
using System.ServiceProcess;
using ValbeTix;
using IPod;
using IPod.IPhoneSupport;
using IPod.ITunesSupport;

namespace iTransfer
{
    public partial class FormMain : Form
    {
        #region private method

        /// <summary>
        /// Assigns every visible caption, tooltip and tree label from JcLang, and the title from
        /// _config.Product. Because it only assigns text, calling it again refreshes everything
        /// under the current language.
        /// </summary>
        private void LoadString()
        {
            this.Text = _config.Product;
            pnlTop.Text = _config.Product;
            // file menu
            miFile.Text = JcLang.GetString("File");
            // The File menu and the context menu further down use the same JcLang keys, so
            // renaming a key means changing it in both blocks.
            miFileExportAllMedia.Text = JcLang.GetString("ExportAllMedia");
            miFileExportAllMusic.Text = JcLang.GetString("ExportAllMusic");
            miFileExportAllMovies.Text = JcLang.GetString("ExportAllMovies");
            miFileExportAllTVShows.Text = JcLang.GetString("ExportAllTVShows");
            miFileExportAllPodcasts.Text = JcLang.GetString("ExportAllPodcasts");
            miFileExportAllAudiobooks.Text = JcLang.GetString("ExportAllAudiobooks");
            miFileExportAllBooks.Text = JcLang.GetString("ExportAllBooks");
            miFileExportAllRingtones.Text = JcLang.GetString("ExportAllRingtones");
            miFileExportAllPlaylists.Text = JcLang.GetString("ExportAllPlaylists");
            miFileExportAllVoiceMemos.Text = JcLang.GetString("ExportAllVoiceMemos");
            miFileExportAllCameraRoll.Text = JcLang.GetString("ExportAllCameraRoll");
            miFileExportAllPhotos.Text = JcLang.GetString("ExportAllPhotos");
            miFileExportSelectedPlaylist.Text = JcLang.GetString("ExportSelectedPlaylist");
            miFileExportSelectedPhotoAlbum.Text = JcLang.GetString("ExportSelectedPhotoAlbum");
            miFileExportSelectedTracks.Text = JcLang.GetString("ExportSelectedTracks");
            miFileExportSelectedPhotos.Text = JcLang.GetString("ExportSelectedPhotos");
            miFileOpenFolder.Text = JcLang.GetString("OpenBackupFolder");
            miFileOpenFolderMusic.Text = JcLang.GetString("MusicFolder");
            miFileOpenFolderMovies.Text = JcLang.GetString("MoviesFolder");
            miFileOpenFolderTVShows.Text = JcLang.GetString("TVShowsFolder");
            miFileOpenFolderPodcasts.Text = JcLang.GetString("PodcastsFolder");
            miFileOpenFolderAudiobooks.Text = JcLang.GetString("AudiobooksFolder");
            miFileOpenFolderBooks.Text = JcLang.GetString("BooksFolder");
            miFileOpenFolderRingtones.Text = JcLang.GetString("RingtonesFolder");
            miFileOpenFolderPlaylists.Text = JcLang.GetString("PlaylistsFolder");
            miFileOpenFolderVoiceMemos.Text = JcLang.GetString("VoiceMemosFolder");
            miFileOpenFolderCameraRoll.Text = JcLang.GetString("CameraRollFolder");
            miFileOpenFolderPhotos.Text = JcLang.GetString("PhotosFolder");
            miFileQuit.Text = JcLang.GetString("Quit");
            // advanced menu
            miAdvanced.Text = JcLang.GetString("Advanced");
            miAdvancedShowBrowser.Text = JcLang.GetString("ShowBrowser");
            miAdvancedOptions.Text = JcLang.GetString("Options");           
            // help menu
            miHelp.Text = JcLang.GetString("Help");
            miHelpHelp.Text = JcLang.GetString("Help");
            miHelpAbout.Text = JcLang.GetString("About");
            // buy now
            miBuyNow.Text = JcLang.GetString("miBuyNow");
            // context menu
            miExportAllMedia.Text = JcLang.GetString("ExportAllMedia");
            miExportAllMusic.Text = JcLang.GetString("ExportAllMusic");
            miExportAllMovies.Text = JcLang.GetString("ExportAllMovies");
            miExportAllTVShows.Text = JcLang.GetString("ExportAllTVShows");
            miExportAllPodcasts.Text = JcLang.GetString("ExportAllPodcasts");
            miExportAllAudiobooks.Text = JcLang.GetString("ExportAllAudiobooks");
            miExportAllBooks.Text = JcLang.GetString("ExportAllBooks");
            miExportAllRingtones.Text = JcLang.GetString("ExportAllRingtones");
            miExportAllPlaylists.Text = JcLang.GetString("ExportAllPlaylists");
            miExportAllVoiceMemos.Text = JcLang.GetString("ExportAllVoiceMemos");
            miExportAllCameraRoll.Text = JcLang.GetString("ExportAllCameraRoll");
            miExportAllPhotos.Text = JcLang.GetString("ExportAllPhotos");
            miExportSelectedPlaylist.Text = JcLang.GetString("ExportSelectedPlaylist");
            miExportSelectedPhotoAlbum.Text = JcLang.GetString("ExportSelectedPhotoAlbum");
            miExportSelectedTracks.Text = JcLang.GetString("ExportSelectedTracks");
            miCheckAll.Text = JcLang.GetString("CheckAll");
            miInvertCheck.Text = JcLang.GetString("InvertCheck");
            miClearCheck.Text = JcLang.GetString("ClearCheck");
            miCheckSelection.Text = JcLang.GetString("CheckSelection");
            miUncheckSelection.Text = JcLang.GetString("UncheckSelection");
            miExportSelectedPhotos.Text = JcLang.GetString("ExportSelectedPhotos");
            miSelectAll.Text = JcLang.GetString("SelectAll");
            miInvertSelection.Text = JcLang.GetString("InvertSelection");
            miClearSelection.Text = JcLang.GetString("ClearSelection");
            // column headers
            chName.Text = JcLang.GetString("Name");
            chTime.Text = JcLang.GetString("Time");
            chArtist.Text = JcLang.GetString("Artist");
            chAlbum.Text = JcLang.GetString("Album");
            chGenre.Text = JcLang.GetString("Genre");
            // buttons
            lblSelectIPod.Text = JcLang.GetString("lblSelectIPodText");
            lblSearch.Text = JcLang.GetString("lblSearchText");
            // The start button's tooltip follows _exporting as it is when this runs. Code that
            // changes _exporting later must reset the tooltip itself, or it will keep the old
            // text.
            if (_exporting)
            {
                tt.SetToolTip(btnStart, JcLang.GetString("FormMainButtonStopToolTip"));
            }
            else
            {
                tt.SetToolTip(btnStart, JcLang.GetString("FormMainButtonStartToolTip"));
            }
            tt.SetToolTip(btnPlay, JcLang.GetString("FormMainButtonPlayToolTip"));
            tt.SetToolTip(btnHideBrowser, JcLang.GetString("FormMainButtonHideBrowserToolTip"));
            tt.SetToolTip(btnShowBrowser, JcLang.GetString("FormMainButtonShowBrowserToolTip"));
            lblView.Text = JcLang.GetString("FormMainLabelView");
            lblStart.Text = JcLang.GetString("FormMainLabelStart");
            lblPlay.Text = JcLang.GetString("FormMainLabelPlay");
            // browser
            pnlGenreTop.Text = JcLang.GetString("Genre");
            pnlArtistTop.Text = JcLang.GetString("Artist");
            pnlAlbumTop.Text = JcLang.GetString("Album");
            // tree view
            ChangeTreeText(tv.Nodes);
        }

        /// <summary>
        /// Recursively rewrites each node as a localized name plus an item count, and does nothing
        /// without a device. The two special nodes are matched by reference before any Tag is read.
        /// Every other node must carry a non-null Tag, because Tag.Equals is called on it. Nodes
        /// that match no branch keep their text, but their children are still visited.
        /// </summary>
        private void ChangeTreeText(TreeNodeCollection nodes)
        {
            if (_device != null)
            {
                TrackDatabaseBase tdb = _device.TrackDatabase;
                // The camera roll list is read once, before the loop, and reused for each node.
                List<string> cameraRoll = _device.CameraRoll;
                foreach (TreeNode node in nodes)
                {
                    if (node == _nodeVoiceMemos)
                    {
                        node.Text = JcLang.GetString("VoiceMemos") + " (" + _device.VoiceMemoDatabase.Memos.Count.ToString() + ")";
                    }
                    else if (node == _nodeCameraRoll)
                    {
                        node.Text = JcLang.GetString("CameraRoll") + " (" + cameraRoll.Count.ToString() + ")";
                    }
                    else if (node.Tag.Equals("Music"))
                    {
                        // "*|*|*" is the all-genres, all-artists, all-albums key, the same one
                        // FillListView builds when index 0 is selected in all three lists. If
                        // JcLang returns "Music" and that list holds 250 tracks, the node reads
                        // "Music (250)".
                        node.Text = string.Format("{0} ({1})", JcLang.GetString("Music"), tdb.Music["*|*|*"].Count);
                    }
                    else if (node.Tag.Equals("Movies"))
                    {
                        node.Text = string.Format("{0} ({1})", JcLang.GetString("Movies"), tdb.Movies["*|*|*"].Count);
                    }
                    else if (node.Tag.Equals("TVShows"))
                    {
                        node.Text = string.Format("{0} ({1})", JcLang.GetString("TVShows"), tdb.TVShows["*|*|*"].Count);
                    }
                    else if (node.Tag.Equals("Podcasts"))
                    {
                        node.Text = string.Format("{0} ({1})", JcLang.GetString("Podcasts"), tdb.Podcasts["*|*|*"].Count);
                    }
                    else if (node.Tag.Equals("Audiobooks"))
                    {
                        node.Text = string.Format("{0} ({1})", JcLang.GetString("Audiobooks"), tdb.Audiobooks["*|*|*"].Count);
                    }
                    else if (node.Tag.Equals("Books"))
                    {
                        node.Text = string.Format("{0} ({1})", JcLang.GetString("Books"), tdb.Books["*|*|*"].Count);
                    }
                    else if (node.Tag.Equals("Ringtones"))
                    {
                        node.Text = string.Format("{0} ({1})", JcLang.GetString("Ringtones"), tdb.Ringtones["*|*|*"].Count);
                    }
                    else if (node.Tag.Equals("Playlists"))
                    {
                        // Playlists shows the number of playlists, not the number of tracks in
                        // them.
                        node.Text = string.Format("{0} ({1})", JcLang.GetString("Playlists"), tdb.Playlists.Count);
                    }
                    ChangeTreeText(node.Nodes);
                }
            }
        }

        /// <summary>
        /// Returns true at once when every backup folder passes CheckBackupFolder. Otherwise the
        /// result is whether the user closes FormLocation with OK; the folders are not checked
        /// again afterwards.
        /// </summary>
        private bool SelectBackupFolder()
        {
            if (!CheckBackupFolder())
            {
                FormLocation form = new FormLocation(_config);
                return form.ShowDialog() == DialogResult.OK;
            }
            return true;
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first of the eleven locations that
        /// JcUtility.CheckFolder rejects, so the later folders are not checked in that case.
        /// </summary>
        private bool CheckBackupFolder()
        {
            return JcUtility.CheckFolder(_config.MusicBackupLocation) &&
                JcUtility.CheckFolder(_config.MoviesBackupLocation) &&
                JcUtility.CheckFolder(_config.TVShowsBackupLocation) &&
                JcUtility.CheckFolder(_config.PodcastsBackupLocation) &&
                JcUtility.CheckFolder(_config.AudiobooksBackupLocation) &&
                JcUtility.CheckFolder(_config.BooksBackupLocation) &&
                JcUtility.CheckFolder(_config.RingtonesBackupLocation) &&
                JcUtility.CheckFolder(_config.PlaylistsBackupLocation) &&
                JcUtility.CheckFolder(_config.VoiceMemosBackupLocation) &&
                JcUtility.CheckFolder(_config.CameraRollBackupLocation) &&
                JcUtility.CheckFolder(_config.PhotosBackupLocation);
        }

        /// <summary>
        /// Empties the photo viewer, list and tree so nothing from the previous device remains.
        /// With a device it switches to loading mode, loads camera roll thumbnails in the
        /// background, and fills the tree on the UI thread at the same time. Without a device it
        /// shows the disconnected hint.
        /// </summary>
        private void LoadDevice()
        {
            iv.Clear();
            lv.Items.Clear();
            // Mono selects a neighbour while the selected node is removed; nothing is selected first.
            tv.SelectedNode = null;
            tv.Nodes.Clear();
            // load device
            if (_device != null)
            {
                // StopRoll ends the waiting animation but sets the text to "NoIPod" and restarts
                // timerHint. The next two lines replace that text and stop the timer again, so the
                // loading message stays on screen.
                StopRoll();
                lblInfo.Text = JcLang.GetString("BeginLoad");
                timerHint.Stop();
                pb.Value = 0;
                // _cancel is reset so an earlier cancel cannot stop this load. _loading stays true
                // until bw_RunWorkerCompleted clears it.
                _cancel = false;
                _loading = true;
                UpdateForm();
                // Pumps pending messages so the state set by UpdateForm is painted before the work
                // below begins.
                Application.DoEvents();
                PhotoDatabase pdb = _device.PhotoDatabase; // ensure created on main thread
                System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker(); // load camera roll on another thread, it takes long time
                bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
                bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                // RunWorkerAsync returns immediately, so FillTree fills the tree while the camera
                // roll is still loading. The progress handler replaces placeholder thumbnails as
                // photos arrive.
                bw.RunWorkerAsync();
                FillTree(_device);
            }
            else
            {
                lblInfo.Text = JcLang.GetString("DeviceDisconnected");
                timerHint.Stop();
                timerHint.Start();
                UpdateForm();
            }
        }

        /// <summary>
        /// Runs on the worker thread. The progress handler is attached only for the duration of
        /// this load, so other camera roll loads do not reach it.
        /// </summary>
        private void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            _device.LoadCameraRollProgress += new CameraRollProgressEventHandler(_device_LoadCameraRollProgress);
            _device.LoadCameraRollSmallPhotos();
            _device.LoadCameraRollProgress -= new CameraRollProgressEventHandler(_device_LoadCameraRollProgress);
        }

        /// <summary>
        /// Raised back on the UI thread, which is why it updates controls directly. It ends loading
        /// mode and restarts the hint timer so the "LoadFinished" text is shown for a fresh
        /// interval.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lblInfo.Text = JcLang.GetString("LoadFinished");
            timerHint.Stop();
            timerHint.Start();
            _loading = false;
            UpdateForm();
            Application.DoEvents();
        }

        /// <summary>
        /// Pre-fills the dialog with the previous choice. Returns true only when FormExportMode
        /// closes with OK and, if iTunes was chosen while _config.iTunesWarning is set, FormiTunes
        /// also closes with OK. _toiTunes keeps the new choice even when the warning dialog is
        /// cancelled.
        /// </summary>
        private bool SelectExportMode()
        {
            FormExportMode form = new FormExportMode();
            form.ToiTunes = _toiTunes;
            if (form.ShowDialog() == DialogResult.OK)
            {
                _toiTunes = form.ToiTunes;
                if (_toiTunes && _config.iTunesWarning)
                {
                    FormiTunes form2 = new FormiTunes(_config);
                    if (form2.ShowDialog() == DialogResult.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Shown only while the form is not closing and the setting allows it. The message has one
        /// line per category with a nonzero count; zero counts are left out. For example, 12 music
        /// items and 3 photos give the title, two result lines, a blank line and the prompt. OK
        /// opens the folder for the tree node selected at that moment.
        /// </summary>
        private void ShowExportMessage(bool isFinished, ExportResult result)
        {
            if(!_closing && _config.ShowExportFinishedMessageBox)
            {
                string title = isFinished ? JcLang.GetString("ExportFinished") : JcLang.GetString("ExportTerminated");
                string message = title + Environment.NewLine;
                if (result.Music > 0) message += string.Format(JcLang.GetString("ExportMusicResult"), result.Music.ToString()) + Environment.NewLine;
                if (result.Movies > 0) message += string.Format(JcLang.GetString("ExportMoviesResult"), result.Movies.ToString()) + Environment.NewLine;
                if (result.TVShows > 0) message += string.Format(JcLang.GetString("ExportTVShowsResult"), result.TVShows.ToString()) + Environment.NewLine;
                if (result.Podcasts > 0) message += string.Format(JcLang.GetString("ExportPodcastsResult"), result.Podcasts.ToString()) + Environment.NewLine;
                if (result.Audiobooks > 0) message += string.Format(JcLang.GetString("ExportAudiobooksResult"), result.Audiobooks.ToString()) + Environment.NewLine;
                if (result.Books > 0) message += string.Format(JcLang.GetString("ExportBooksResult"), result.Books.ToString()) + Environment.NewLine;
                if (result.Ringtones > 0) message += string.Format(JcLang.GetString("ExportRingtonesResult"), result.Ringtones.ToString()) + Environment.NewLine;
                if (result.VoiceMemos > 0) message += string.Format(JcLang.GetString("ExportVoiceMemosResult"), result.VoiceMemos.ToString()) + Environment.NewLine;
                if (result.Photos > 0) message += string.Format(JcLang.GetString("ExportPhotosResult"), result.Photos.ToString()) + Environment.NewLine;
                message += Environment.NewLine + JcLang.GetString("OpenOutputFolder") + Environment.NewLine;
                if (MessageBox.Show(message, title, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    OpenBackupFolder();
                }        
            }

        }

        /// <summary>
        /// Object-typed tags are tested before the string comparisons. A List&lt;TrackBase&gt; tag
        /// is treated as the voice memo node, and a List&lt;string&gt; tag as the camera roll.
        /// Nothing opens when no node is selected or the tag matches no branch.
        /// </summary>
        private void OpenBackupFolder()
        {
            if (tv.SelectedNode != null)
            {
                if (tv.SelectedNode.Tag is List<TrackBase>)
                {
                    ShowFolder(_config.VoiceMemosBackupLocation);
                }
                else if (tv.SelectedNode.Tag is List<string>)
                {
                    ShowFolder(_config.CameraRollBackupLocation);
                }
                else if (tv.SelectedNode.Tag is Album)
                {
                    ShowFolder(_config.PhotosBackupLocation);
                }
                else if (tv.SelectedNode.Tag is PlaylistBase)
                {
                    ShowFolder(_config.PlaylistsBackupLocation);
                }
                else if (tv.SelectedNode.Tag.Equals("Music"))
                {
                    ShowFolder(_config.MusicBackupLocation);
                }
                else if (tv.SelectedNode.Tag.Equals("Movies"))
                {
                    ShowFolder(_config.MoviesBackupLocation);
                }
                else if (tv.SelectedNode.Tag.Equals("TVShows"))
                {
                    ShowFolder(_config.TVShowsBackupLocation);
                }
                else if (tv.SelectedNode.Tag.Equals("Podcasts"))
                {
                    ShowFolder(_config.PodcastsBackupLocation);
                }
                else if (tv.SelectedNode.Tag.Equals("Audiobooks"))
                {
                    ShowFolder(_config.AudiobooksBackupLocation);
                }
                else if (tv.SelectedNode.Tag.Equals("Books"))
                {
                    ShowFolder(_config.BooksBackupLocation);
                }
                else if (tv.SelectedNode.Tag.Equals("Ringtones"))
                {
                    ShowFolder(_config.RingtonesBackupLocation);
                }
                else if (tv.SelectedNode.Tag.Equals("Playlists"))
                {
                    ShowFolder(_config.PlaylistsBackupLocation);
                }
            }
        }

        /// <summary>
        /// Raised on the worker thread. When the user has cancelled, setting e.Continue to false
        /// asks the loader to stop. Otherwise iv.Invoke runs the UI update synchronously, so the
        /// worker waits until the thumbnail is replaced. The lambda uses the outer e; its own
        /// parameters are unused.
        /// </summary>
        private void _device_LoadCameraRollProgress(object sender, CameraRollProgressEventArgs e)
        {
            if (_cancel)
            {
                e.Continue = false;
            }
            else
            {
                CameraRollProgressEventHandler d = new CameraRollProgressEventHandler((object sender1, CameraRollProgressEventArgs e1) =>
                {
                    lblInfo.Text = string.Format(JcLang.GetString("Loading"), Path.GetFileName(e.Path));
                    // Percent is scaled by pb.Maximum, so a Percent of 0.25 with a Maximum of 100
                    // sets the bar to 25.
                    pb.Value = (int)(e.Percent * pb.Maximum);
                    pb.Refresh();
                    // Finds the placeholder whose Tag equals the loaded path and swaps in the
                    // small photo. The scan stops as soon as the camera roll node is no longer
                    // selected, because the viewer then holds other images.
                    for (int i = 0; i < iv.Images.Count; i++)
                    {
                        if (tv.SelectedNode != _nodeCameraRoll)
                        {
                            break;
                        }
                        if ((string)iv.Images[i].Tag == e.Path)
                        {
                            iv.Images[i] = _device.CameraRollSmallPhotos[e.Path];
                            iv.Refresh();
                            break;
                        }
                    }
                    // Pumps messages between progress events so the window keeps responding during
                    // a long load.
                    Application.DoEvents();
                });
                iv.Invoke(d, new object[] { sender, e });
            }
        }

        /// <summary>
        /// When the first key is "*", it is shown as the localized "all genres" caption, counted
        /// without that entry. For keys "*", "Rock" and "Jazz" the count is 2. GetSelectedItem
        /// turns index 0 back into "*", so the caption text is never used as a lookup key.
        /// </summary>
        private void FillBrowser(Dictionary<string, Dictionary<string, Dictionary<string, string>>> genres)
        {
            lbGenre.Items.Clear();
            int i = 0;
            foreach (string key in genres.Keys)
            {
                if (i == 0 && key == "*")
                {
                    lbGenre.Items.Add(string.Format(JcLang.GetString("AllGenres"), (genres.Keys.Count - 1).ToString()));
                }
                else
                {
                    lbGenre.Items.Add(key);
                }
                i++;
            }
            lbGenre.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the nested genre, artist and album dictionaries for the selected media category.
        /// Returns null with no device or for any other node. A node must be selected, because its
        /// Tag is read.
        /// </summary>
        private Dictionary<string, Dictionary<string, Dictionary<string, string>>> GetGenres()
        {
            if (_device == null)
            {
                return null;
            }
            else
            {
                if (tv.SelectedNode.Tag.Equals("Music"))
                {
                    return _device.TrackDatabase.MusicAlbums;   
                }
                else if (tv.SelectedNode.Tag.Equals("Movies"))
                {
                    return _device.TrackDatabase.MovieAlbums;
                }
                else if (tv.SelectedNode.Tag.Equals("TVShows"))
                {
                    return _device.TrackDatabase.TVShowAlbums;
                }
                else if (tv.SelectedNode.Tag.Equals("Podcasts"))
                {
                    return _device.TrackDatabase.PodcastAlbums;
                }
                else if (tv.SelectedNode.Tag.Equals("Audiobooks"))
                {
                    return _device.TrackDatabase.AudiobookAlbums;
                }
                else if (tv.SelectedNode.Tag.Equals("Books"))
                {
                    return _device.TrackDatabase.BookAlbums;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Uses the same dispatch as GetGenres, but returns the track lists keyed by
        /// "genre|artist|album" that FillListView indexes.
        /// </summary>
        private Dictionary<string, List<TrackBase>> GetTracks()
        {
            if (_device == null)
            {
                return null;
            }
            else
            {
                if (tv.SelectedNode.Tag.Equals("Music"))
                {
                    return _device.TrackDatabase.Music;
                }
                else if (tv.SelectedNode.Tag.Equals("Movies"))
                {
                    return _device.TrackDatabase.Movies;
                }
                else if (tv.SelectedNode.Tag.Equals("TVShows"))
                {
                    return _device.TrackDatabase.TVShows;
                }
                else if (tv.SelectedNode.Tag.Equals("Podcasts"))
                {
                    return _device.TrackDatabase.Podcasts;
                }
                else if (tv.SelectedNode.Tag.Equals("Audiobooks"))
                {
                    return _device.TrackDatabase.Audiobooks;
                }
                else if (tv.SelectedNode.Tag.Equals("Books"))
                {
                    return _device.TrackDatabase.Books;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Logs the current selection, then shows the matching tracks. Tags holding lists or
        /// playlists are handled before the string cases. The media categories build their key from
        /// the three browser lists: an unselected-all genre, artist "X" and all albums give
        /// "*|X|*". Ringtones always show the full set, and the Playlists node shows every track in
        /// the database.
        /// </summary>
        private void FillListView()
        {
            if (_device == null) return;
            JcUtility.Log(string.Format("FormMain.FillListView SelectedNode: {0}, Genre: {1}, Artist: {2}, Album: {3}", tv.SelectedNode, GetSelectedItem(lbGenre), GetSelectedItem(lbArtist), GetSelectedItem(lbAlbum)));
            if (tv.SelectedNode.Tag is List<TrackBase>)
            {
                FillTracks(tv.SelectedNode.Tag as List<TrackBase>);
            }
            else if (tv.SelectedNode.Tag is PlaylistBase)
            {
                FillTracks((tv.SelectedNode.Tag as PlaylistBase).Tracks);
            }
            else if (tv.SelectedNode.Tag.Equals("Music"))
            {
                FillTracks(_device.TrackDatabase.Music[GetSelectedItem(lbGenre) + "|" + GetSelectedItem(lbArtist) + "|" + GetSelectedItem(lbAlbum)]);
            }
            else if (tv.SelectedNode.Tag.Equals("Movies"))
            {
                FillTracks(_device.TrackDatabase.Movies[GetSelectedItem(lbGenre) + "|" + GetSelectedItem(lbArtist) + "|" + GetSelectedItem(lbAlbum)]);
            }
            else if (tv.SelectedNode.Tag.Equals("TVShows"))
            {
                FillTracks(_device.TrackDatabase.TVShows[GetSelectedItem(lbGenre) + "|" + GetSelectedItem(lbArtist) + "|" + GetSelectedItem(lbAlbum)]);
            }
            else if (tv.SelectedNode.Tag.Equals("Podcasts"))
            {
                FillTracks(_device.TrackDatabase.Podcasts[GetSelectedItem(lbGenre) + "|" + GetSelectedItem(lbArtist) + "|" + GetSelectedItem(lbAlbum)]);
            }
            else if (tv.SelectedNode.Tag.Equals("Audiobooks"))
            {
                FillTracks(_device.TrackDatabase.Audiobooks[GetSelectedItem(lbGenre) + "|" + GetSelectedItem(lbArtist) + "|" + GetSelectedItem(lbAlbum)]);
            }
            else if (tv.SelectedNode.Tag.Equals("Books"))
            {
                FillTracks(_device.TrackDatabase.Books[GetSelectedItem(lbGenre) + "|" + GetSelectedItem(lbArtist) + "|" + GetSelectedItem(lbAlbum)]);
            }
            else if (tv.SelectedNode.Tag.Equals("Ringtones"))
            {
                FillTracks(_device.TrackDatabase.Ringtones["*|*|*"]);
            }
            else if (tv.SelectedNode.Tag.Equals("Playlists"))
            {
                FillTracks(_device.TrackDatabase.Tracks);
            }
        }

        /// <summary>
        /// Panel1Collapsed hides the first panel of the split container.
        /// </summary>
        private void CollapseSplitContainer(JcSplitContainer sc, bool collapse)
        {
            sc.Panel1Collapsed = collapse;
        }

        private bool IsSplitContainerCollapsed(JcSplitContainer sc)
        {
            return sc.Panel1Collapsed;
        }

        /// <summary>
        /// Plays only when ExportToPlay returns a non-empty path that exists on disk. The player is
        /// initialised before each file is played.
        /// </summary>
        private void Play()
        {
            string tempFile = ExportToPlay();
            if (!string.IsNullOrEmpty(tempFile))
            {
                if (File.Exists(tempFile))
                {
                    InitMediaPlayer();                   
                    PlayMediaFile(tempFile);
                }
            }       
        }

        /// <summary>
        /// Uses the first selected list item. An IPhoneDevice track is copied out to a new
        /// temporary file, which is played instead of the device path. Tracks on other devices are
        /// returned as their FilePath. The finally block restores the cursor on every exit,
        /// including the null returns and exceptions.
        /// </summary>
        private string ExportToPlay()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (lv.SelectedItems.Count > 0)
                {
                    TrackBase track = lv.SelectedItems[0].Tag as TrackBase;
                    if (_device is IPhoneDevice)
                    {
                        ulong fileSize = _device.GetFileSize(track.FilePath);
                        // The threshold is 20 × 1024 × 1024 = 20,971,520 bytes. Answering No
                        // cancels playback by returning null.
                        if (fileSize > (20 * 1024 * 1024))
                        {
                            if (MessageBox.Show(JcLang.GetString("PlayTooLargeText"), JcLang.GetString("PlayTooLargeCaption"), MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return null;
                            }
                        }
                        // GetTempFileName creates an empty file with a unique name, and CopyOut
                        // then fills it.
                        string tempFile = Path.GetTempFileName();
                        _device.CopyOut(track.FilePath, tempFile, true);
                        return tempFile;
                    }
                    else
                    {
                        return track.FilePath;
                    }
                }
                return null;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates the folder, including any missing parent folders, before opening it, so Explorer
        /// never gets a missing path. The path is quoted, so folders with spaces work.
        /// </summary>
        private void ShowFolder(string folder)
        {
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            Process.Start("explorer.exe", string.Format("/e,\"{0}\"", folder));
        }

        /// <summary>
        /// Shows the waiting-for-device state. The hint timer is stopped so it does not overwrite
        /// "WaitConnect" while the progress bar rolls.
        /// </summary>
        private void StartRoll()
        {
            pnlHint.ShowImage = false;
            lblInfo.Text = JcLang.GetString("WaitConnect");
            timerHint.Stop();
            pb.StartRoll();
            timerRoll.Start();
        }

        /// <summary>
        /// Reverses StartRoll. Stopping and then starting timerHint restarts its interval from
        /// zero.
        /// </summary>
        private void StopRoll()
        {
            timerRoll.Stop();
            pb.StopRoll();
            lblInfo.Text = JcLang.GetString("NoIPod");
            timerHint.Stop();
            timerHint.Start();
        }

        /// <summary>
        /// Index 0 is the "all" row, and "*" is its wildcard in the track keys. With no selection,
        /// SelectedIndex is -1 and the cast yields null, which becomes an empty segment when
        /// concatenated into a key.
        /// </summary>
        private string GetSelectedItem(ListBox lb)
        {
            if (lb.SelectedIndex == 0)
            {
                return "*";
            }
            else
            {
                return (string)lb.SelectedItem;
            }
        }

        /// <summary>
        /// The button image always shows the state the next click will produce: ImageNormal while
        /// the window is maximized.
        /// </summary>
        private void ToggleWindowState()
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                btnMax.Image = ImageMax;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
                btnMax.Image = ImageNormal;
            }
        }

        private void ApplySkin()
        {

        }

        /// <summary>
        /// Matches the name exactly and case-sensitively. Only a stopped service is started, and
        /// WaitForStatus blocks with no timeout until it reports Running. Returns true whenever the
        /// service exists, even if it is in another state such as paused. Returns false only when
        /// no service has that name.
        /// </summary>
        private bool StartService(string name)
        {
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController service in services)
            {
                if (service.ServiceName == name)
                {
                    if (service.Status == ServiceControllerStatus.Stopped)
                    {
                        service.Start();
                        service.WaitForStatus(ServiceControllerStatus.Running);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds diagnostic text with one line per listed device (type, ToString and MountPoint),
        /// followed by the current selection. Every item in cmbDevice must be a Device, or the
        /// foreach cast throws.
        /// </summary>
        private string GetDeviceInfo()
        {
            string info = "Devices:" + Environment.NewLine;
            foreach (Device d in cmbDevice.Items)
            {
                info += d.GetType().ToString() + ", " + d.ToString() + ", " + d.MountPoint + Environment.NewLine;
            }
            info += Environment.NewLine;
            info += "Current Device: ";
            Device device = cmbDevice.SelectedItem as Device;
            if (device != null)
            {
                info += device.ToString();
            }
            info += Environment.NewLine;
            return info;
        }

        /// <summary>
        /// Loops until _stop is set. It empties the viewer's Loading queue, loads the small image
        /// of each Photo not yet loaded, and puts it in place of the matching placeholder. When the
        /// queue is empty it sleeps 100 ms before checking again. Items that are not Photo objects
        /// are dequeued and dropped. Unlike the camera roll handler, this loop touches tv and iv
        /// directly.
        /// </summary>
        private void LoadSmallPhotos()
        {
            while (!_stop)
            {
                while (iv.Loading.Count > 0)
                {
                    object item = iv.Loading.Dequeue();
                    if (item is Photo)
                    {
                        Photo photo = item as Photo;
                        if (!photo.Loaded)
                        {
                            _device.PhotoDatabase.LoadSmallPhotos(photo);
                            for (int i = 0; i < iv.Images.Count; i++)
                            {
                                // Stops the scan once an Album node is no longer selected, because
                                // the viewer then shows something else. A node must be selected
                                // here, since its Tag is read.
                                if (!(tv.SelectedNode.Tag is Album))
                                {
                                    break;
                                }
                                if (iv.Images[i].Tag == photo)
                                {
                                    iv.Images[i] = photo.SmallPhoto;
                                    iv.Refresh();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // A photo that is already loaded skips the stop check and the message
                            // pump, and the next item is dequeued at once.
                            continue;
                        }
                    }
                    // _stop is checked after each item, so shutdown does not wait for the whole
                    // queue to drain.
                    if (_stop) return;
                    Application.DoEvents();
                }
                Thread.Sleep(100);
            }
        }

        #endregion
    }
}
