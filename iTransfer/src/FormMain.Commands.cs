/*
 * Drives the main form's commands: it builds the device tree, fills the track list and thumbnail
 * view, runs the genre/artist/album browser, and starts the exports. FillTree reads the device's
 * track, voice memo, camera roll and photo databases and stores the voice memo, camera roll and
 * photo nodes in _nodeVoiceMemos, _nodeCameraRoll and _nodePhoto. Later exports and selection
 * checks read those node fields. Each export entry point creates an ExportResult, passes it to a
 * shared export helper, and then reports through ShowExportMessage. The browser lists cascade: a
 * genre change refills artists, which refills albums, which refills the track list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IPod;
using System.Linq;
using ValbeTix;
using System.Text;

namespace iTransfer {
    public partial class FormMain : Form {
        #region Methods

        // Private Methods

        /// <summary>
        /// Toggles the browser.
        /// </summary>
        private void ToggleBrowser() {
            // Flips the browser flag in _config that matches the selected node's string tag and
            // passes the new value to EnableBrowser. Ringtones, Playlists and nodes tagged with
            // objects (playlists, albums, lists) match no branch, so nothing happens for them.
            if (tv.SelectedNode.Tag.Equals("Music")) {
                _config.ShowMusicBrowser = !_config.ShowMusicBrowser;
                EnableBrowser(_config.ShowMusicBrowser);
            } else if (tv.SelectedNode.Tag.Equals("Movies")) {
                _config.ShowMoviesBrowser = !_config.ShowMoviesBrowser;
                EnableBrowser(_config.ShowMoviesBrowser);
            } else if (tv.SelectedNode.Tag.Equals("TVShows")) {
                _config.ShowTVShowsBrowser = !_config.ShowTVShowsBrowser;
                EnableBrowser(_config.ShowTVShowsBrowser);
            } else if (tv.SelectedNode.Tag.Equals("Podcasts")) {
                _config.ShowPodcastsBrowser = !_config.ShowPodcastsBrowser;
                EnableBrowser(_config.ShowPodcastsBrowser);
            } else if (tv.SelectedNode.Tag.Equals("Audiobooks")) {
                _config.ShowAudiobooksBrowser = !_config.ShowAudiobooksBrowser;
                EnableBrowser(_config.ShowAudiobooksBrowser);
            }
            else if (tv.SelectedNode.Tag.Equals("Books")) {
                _config.ShowBooksBrowser = !_config.ShowBooksBrowser;
                EnableBrowser(_config.ShowBooksBrowser);
            }
        }

        #region Component Event Handlers

        /// <summary>
        /// Shows the file status.
        /// </summary>
        /// <param name="iv">The iv.</param>
        private void ShowFileStatus(JcImageView iv) {
            // In the image view, the selected count wins over the total: with 3 of 40 thumbnails
            // selected the status uses "StatusSelectFiles" with 3, and with none selected it uses
            // "StatusFiles" with 40.
            int count = iv.SelectedImages.Count;
            if (count > 0) {
                pnlBottom.Text = string.Format(JcLang.GetString("StatusSelectFiles"), count);
            } else {
                count = iv.Images.Count;
                pnlBottom.Text = string.Format(JcLang.GetString("StatusFiles"), count);
            }
        }

        /// <summary>
        /// Shows the file status.
        /// </summary>
        /// <param name="lv">The lv.</param>
        private void ShowFileStatus(JcListView lv) {
            // The list view counts checked rows, not selected rows, because checks are what
            // ExportSelectedTracks exports; with no checks it falls back to the total row count.
            int count = lv.CheckedItems.Count;
            if (count > 0) {
                pnlBottom.Text = string.Format(JcLang.GetString("StatusSelectFiles"), count);
            } else {
                count = lv.Items.Count;
                pnlBottom.Text = string.Format(JcLang.GetString("StatusFiles"), count);
            }
        }

        /// <summary>
        /// Play is offered only for the first selected row and only when that track is not a photo;
        /// with no selection the button is disabled.
        /// </summary>
        private void lv_SelectedIndexChanged(object sender, EventArgs e) {
            if (lv.SelectedItems.Count > 0) {
                TrackBase t = lv.SelectedItems[0].Tag as TrackBase;
                btnPlay.Enabled = t.Type != MediaType.Photo;
            } else {
                btnPlay.Enabled = false;
            }
        }
        /// <summary>
        /// A check change refreshes the form state and the status text. If the list reports
        /// SelectOverflow, the limit from swAnio.GetNumberLimit is shown in a message, unless the
        /// limit is -1.
        /// </summary>
        private void lv_ItemChecked(object sender, ItemCheckedEventArgs e) {
            UpdateForm();
            ShowFileStatus(lv);

            if (lv.SelectOverflow) {
                int limit = swAnio.GetNumberLimit();
                if (limit != -1) {
                    MessageBox.Show(string.Format(JcLang.GetString("FormMainImageViewSelectLimit"), Environment.NewLine, limit), JcLang.GetString("FormMainImageViewSelectLimitCaption"));
                }
            }
        }
        /// <summary>
        /// Mirrors lv_ItemChecked for the thumbnail view, using selection instead of checks, with
        /// the same overflow message and the same -1 rule.
        /// </summary>
        private void iv_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateForm();
            ShowFileStatus(iv);
            if (iv.SelectOverflow) {
                int limit = swAnio.GetNumberLimit();
                if (limit != -1) {
                    MessageBox.Show(string.Format(JcLang.GetString("FormMainImageViewSelectLimit"), Environment.NewLine, limit), JcLang.GetString("FormMainImageViewSelectLimitCaption"));
                }
            }
        }
        /// <summary>
        /// Copies the trackbar's current Value into the thumbnail size; the value argument passed
        /// to the handler is not used.
        /// </summary>
        private void tb_ValueChanged(object sender, decimal value) {
            iv.Dimension = tb.Value;
        }


        #region Menu Event Handlers

        #region Export Menu
        #region Media

        /// <summary>
        /// Runs every category in one combined export with a single result summary; see
        /// ExportAllMedia.
        /// </summary>
        private void miExportAllMedia_Click(object sender, EventArgs e) {
            ExportAllMedia();
        }
        #endregion Media

        #region Music

        /// <summary>
        /// The per-category menu handlers pass true for showUI and ignore the returned success
        /// flag; the return value matters only to callers that chain exports.
        /// </summary>
        private void miExportAllMusic_Click(object sender, EventArgs e) {
            ExportAllMusic(true);
        }
        #endregion Music

        #region Movies

        private void miExportAllMovies_Click(object sender, EventArgs e) {
            ExportAllMovies(true);
        }
        #endregion Movies

        #region TV Shows

        private void miExportAllTVShows_Click(object sender, EventArgs e) {
            ExportAllTVShows(true);
        }
        #endregion TV Shows

        #region Podcasts

        private void miExportAllPodcasts_Click(object sender, EventArgs e) {
            ExportAllPodcasts(true);
        }
        #endregion Podcasts

        #region Audiobooks

        private void miExportAllAudiobooks_Click(object sender, EventArgs e) {
            ExportAllAudiobooks(true);
        }
        #endregion Audiobooks

        #region Books

        private void miExportAllBooks_Click(object sender, EventArgs e) {
            ExportAllBooks(true);
        }
        #endregion

        #region Ringtones

        private void miExportAllRingtones_Click(object sender, EventArgs e) {
            ExportAllRingtones(true);
        }
        #endregion Ringtones

        #region Playlists

        /// <summary>
        /// Exports every playlist on the device through ExportAllPlaylists.
        /// </summary>
        private void miExportAllPlaylists_Click(object sender, EventArgs e) {
            ExportAllPlaylists();
        }
        #endregion Playlists

        #region Voice Memos

        private void miExportAllVoiceMemos_Click(object sender, EventArgs e) {
            ExportAllVoiceMemos(true);
        }
        #endregion Voice Memos

        #region Camera Roll

        private void miExportAllCameraRoll_Click(object sender, EventArgs e) {
            ExportAllCameraRoll(true);
        }
        #endregion Camera Roll

        #region Photos

        private void miExportAllPhotos_Click(object sender, EventArgs e) {
            ExportAllPhotos(true);
        }
        #endregion Photos

        #region Selected Playlist

        /// <summary>
        /// Acts only when the tree selection is a playlist node; other selections are ignored
        /// inside ExportSelectedPlaylist.
        /// </summary>
        private void miExportSelectedPlaylist_Click(object sender, EventArgs e) {
            ExportSelectedPlaylist();
        }
        #endregion Selected Playlist

        #region Selected Photo Album

        /// <summary>
        /// Acts only when the tree selection is a photo album node.
        /// </summary>
        private void miExportSelectedPhotoAlbum_Click(object sender, EventArgs e) {
            ExportSelectedPhotoAlbum();
        }
        #endregion Selected Photo Album

        #region Selected Track(s)

        /// <summary>
        /// Exports the checked rows of the track list, not the highlighted ones.
        /// </summary>
        private void miExportSelectedTracks_Click(object sender, EventArgs e) {
            ExportSelectedTracks();
        }
        #endregion

        #endregion

        #region Edit Menu
        #region Check

        /// <summary>
        /// The Check menu commands act on the track list's check boxes. Each change raises
        /// lv_ItemChecked, which keeps the status text current.
        /// </summary>
        private void miCheckAll_Click(object sender, EventArgs e) {
            lv.CheckAll();
        }
        #endregion


        #region Invert Check

        private void miInvertCheck_Click(object sender, EventArgs e) {
            lv.InvertCheck();
        }
        #endregion


        private void miClearCheck_Click(object sender, EventArgs e) {
            lv.ClearCheck();
        }

        private void miCheckSelection_Click(object sender, EventArgs e) {
            lv.CheckSelection();
        }

        private void miUncheckSelection_Click(object sender, EventArgs e) {
            lv.UncheckSelection();
        }
        #region Photos

        /// <summary>
        /// Exports the thumbnails selected in the image view, choosing camera roll or album photos
        /// by the selected tree node.
        /// </summary>
        private void miExportSelectedPhotos_Click(object sender, EventArgs e) {
            ExportSelectedPhotos();
        }
        #endregion

        #region Select All

        /// <summary>
        /// The selection menu commands act on the thumbnail view. Its SelectedIndexChanged handler
        /// updates the status and the overflow warning.
        /// </summary>
        private void miSelectAll_Click(object sender, EventArgs e) {
            iv.SelectAll();
        }
        #endregion


        #region Invert Selection

        private void miInvertSelection_Click(object sender, EventArgs e) {
            iv.InvertSelection();
        }
        #endregion

        #region Clear Selection

        /// <summary>
        /// Handles the Click event of the miClearSelection control.
        /// </summary>
        private void miClearSelection_Click(object sender, EventArgs e) {
            iv.ClearSelection();
        }
        #endregion

        #endregion Edit Menu

        #endregion Menu Event Handlers

        #endregion Component Event Handlers

        #region Button Event Handlers

        /// <summary>
        /// Handles the Click event of the btnStart control.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e) {
            // The same button starts and cancels an export. While _exporting is set, a click only
            // raises _cancel and does not start a second export.
            if (_exporting) {
                _cancel = true;
            } else {
                Export();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnOpenFolder control.
        /// </summary>
        private void btnOpenFolder_Click(object sender, EventArgs e) {
            // Routes through the menu item so the button and the menu share one open-folder
            // handler.
            miFileOpenFolder.PerformClick();
        }

        /// <summary>
        /// Handles the Click event of the btnPlay control.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e) {
            // Play acts on the current list selection, which lv_SelectedIndexChanged has already
            // screened for photos.
            Play();
        }

        #endregion Button Event Handlers

        #region Browser Event Handlers

        /// <summary>
        /// Handles the Resize event of the pnlBrowser control.
        /// </summary>
        private void pnlBrowser_Resize(object sender, EventArgs e) {
            // Genre and artist panels each take a third of the browser width, using integer
            // division. For example, a width of 901 gives 300 to each.
            int w = pnlBrowser.ClientSize.Width / 3;
            pnlGenre.Width = w;
            pnlArtist.Width = w;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the lbGenre control.
        /// </summary>
        private void lbGenre_SelectedIndexChanged(object sender, EventArgs e) {
            // GetGenres yields genre → artist → album → string. When the first artist key is "*",
            // that entry is shown as the localized all-artists label with the count of real
            // artists: keys {"*","A","B"} show the label with 2. Setting SelectedIndex to 0 after
            // the list was cleared changes the selection, which raises
            // lbArtist_SelectedIndexChanged and cascades down to the albums and tracks.
            Dictionary<string, Dictionary<string, Dictionary<string, string>>> genres = GetGenres();
            if (genres != null) {
                lbArtist.Items.Clear();
                // Looks up the artist map for the selected genre; the key must exist in genres or
                // the indexer throws.
                Dictionary<string, Dictionary<string, string>> artists = genres[GetSelectedItem(lbGenre)];
                int index=0;
                foreach (string s in artists.Keys) {
                    // Only a "*" in the first position becomes the summary label; any other key is
                    // listed as is.
                    if (index == 0 && s == "*") {
                        lbArtist.Items.Add(string.Format(JcLang.GetString("AllArtists"), artists.Keys.Count - 1));
                    } else {
                        lbArtist.Items.Add(s);
                    }
                    index++;
                }
                lbArtist.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the lbArtist control.
        /// </summary>
        private void lbArtist_SelectedIndexChanged(object sender, EventArgs e) {
            // Same pattern one level down: it rebuilds the album list for the selected genre and
            // artist and selects the first entry, which raises lbAlbum_SelectedIndexChanged.
            Dictionary<string, Dictionary<string, Dictionary<string, string>>> genres = GetGenres();
            if (genres != null) {
                lbAlbum.Items.Clear();
                Dictionary<string, Dictionary<string, string>> artists = genres[GetSelectedItem(lbGenre)];
                Dictionary<string, string> albums = artists[GetSelectedItem(lbArtist)];
                int index = 0;
                foreach (string s in albums.Keys) {
                    if (index == 0 && s == "*") {
                        // The count excludes the "*" key itself, so three keys {"*","X","Y"}
                        // report 2 albums.
                        lbAlbum.Items.Add(string.Format(JcLang.GetString("AllAlbums"), albums.Keys.Count - 1));
                    }else {
                        lbAlbum.Items.Add(s);
                    }
                    index++;
                }
                lbAlbum.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the lbAlbum control.
        /// </summary>
        private void lbAlbum_SelectedIndexChanged(object sender, EventArgs e) {
            // Logs the tree node and the three browser selections before loading, so the log shows
            // which combination was requested.
            JcUtility.Log(string.Format("FormMain.lbAlbum_SelectedIndexChanged SelectedNode: {0}, Genre: {1}, Artist: {2}, Album: {3}",
                tv.SelectedNode,
                GetSelectedItem(lbGenre),
                GetSelectedItem(lbArtist),
                GetSelectedItem(lbAlbum)
                ));
            // Tracks are keyed by "genre|artist|album", with "*" as a wildcard at each level. For
            // example, "Rock|*|*" holds all rock tracks, and "*|*|*" is the full list that the
            // tree counts use.
            Dictionary<string, List<TrackBase>> tracks = GetTracks();
            if (tracks != null) {
                FillTracks(tracks[GetSelectedItem(lbGenre) + "|" + GetSelectedItem(lbArtist) + "|" + GetSelectedItem(lbAlbum)]);
            }
        }

        #endregion Browser Event Handlers

        #region Search Event Handlers

        /// <summary>
        /// Handles the TextChanged event of the tbSearch control.
        /// </summary>
        private void tbSearch_TextChanged(object sender, EventArgs e) {
            FillListView();
        }

        #endregion Search Event Handlers

        #region Fill

        #region Treeview

        /// <summary>
        /// Fills the tree.
        /// </summary>
        /// <param name="d">The d.</param>
        private void FillTree(Device d) {
            // Detaches AfterSelect while the nodes are cleared and rebuilt, so the handler does
            // not run for every intermediate selection. The nodes are added in a fixed order, so
            // Nodes[0] is always Music. Selecting it after reattaching fires tv_AfterSelect
            // exactly once for the new device.
            tv.BeginUpdate();
            tv.SuspendLayout();
            tv.AfterSelect -= tv_AfterSelect;
            tv.Nodes.Clear();
            FillMusic(d);
            FillMovies(d);
            FillTVShows(d);
            FillPodcasts(d);
            FillAudiobooks(d);
            FillBooks(d);
            FillRingtones(d);
            FillPlaylists(d);
            FillVoiceMemos(d);
            FillCameraRollAlbum(d);
            FillPhotoAlbums(d);
            tv.AfterSelect += tv_AfterSelect;
            tv.SelectedNode = tv.Nodes[0];
            tv.ResumeLayout();
            tv.EndUpdate();
        }

        /// <summary>
        /// The Music count is the size of the "*|*|*" entry, that is, every track in that category.
        /// The other media nodes use the same key.
        /// </summary>
        private void FillMusic(Device d) {
            TrackDatabaseBase db = d.TrackDatabase;
            TreeNode nodeMusic = tv.Nodes.Add(string.Format("{0} ({1})", JcLang.GetString("Music"), db.Music["*|*|*"].Count));
            nodeMusic.Tag = "Music";
        }

        private void FillMovies(Device d) {
            TrackDatabaseBase db = d.TrackDatabase;
            TreeNode nodeMovies = tv.Nodes.Add(string.Format("{0} ({1})", JcLang.GetString("Movies"), db.Movies["*|*|*"].Count));
            nodeMovies.Tag = "Movies";
        }
        private void FillTVShows(Device d) {
            TrackDatabaseBase db = d.TrackDatabase;
            TreeNode nodeTVShows = tv.Nodes.Add(string.Format("{0} ({1})", JcLang.GetString("TVShows"), db.TVShows["*|*|*"].Count));
            nodeTVShows.Tag = "TVShows";
        }

        private void FillPodcasts(Device d) {
            TrackDatabaseBase db = d.TrackDatabase;
            TreeNode nodePodcasts = tv.Nodes.Add(string.Format("{0} ({1})", JcLang.GetString("Podcasts"), db.Podcasts["*|*|*"].Count));
            nodePodcasts.Tag = "Podcasts";
        }

        private void FillAudiobooks(Device d) {
            TrackDatabaseBase db = d.TrackDatabase;
            TreeNode nodeAudiobooks = tv.Nodes.Add(string.Format("{0} ({1})", JcLang.GetString("Audiobooks"), db.Audiobooks["*|*|*"].Count));
            nodeAudiobooks.Tag = "Audiobooks";
        }

        private void FillBooks(Device d) {
            TrackDatabaseBase db = d.TrackDatabase;
            TreeNode nodeBooks = tv.Nodes.Add(string.Format("{0} ({1})", JcLang.GetString("Books"), db.Books["*|*|*"].Count));
            nodeBooks.Tag = "Books";
        }

        private void FillRingtones(Device d) {
            TrackDatabaseBase db = d.TrackDatabase;
            TreeNode nodeRingtones = tv.Nodes.Add(string.Format("{0} ({1})", JcLang.GetString("Ringtones"), db.Ringtones["*|*|*"].Count));
            nodeRingtones.Tag = "Ringtones";
        }

        /// <summary>
        /// Each playlist becomes a child node tagged with the PlaylistBase object.
        /// ExportSelectedPlaylist relies on that tag type to recognise a playlist selection.
        /// </summary>
        private void FillPlaylists(Device d) {
            TrackDatabaseBase db = d.TrackDatabase;
            TreeNode nodePlaylists = tv.Nodes.Add(string.Format("{0} ({1})", JcLang.GetString("Playlists"), db.Playlists.Count));
            nodePlaylists.Tag = "Playlists";
            foreach (PlaylistBase pl in db.Playlists) {
                TreeNode nodePlaylist = nodePlaylists.Nodes.Add(pl.Name + " (" + pl.Tracks.Count.ToString() + ")");
                nodePlaylist.ImageIndex = ImageIndex_Playlist;
                nodePlaylist.Tag = pl;
            }
            nodePlaylists.Expand();
        }

        /// <summary>
        /// A voice memo node is added only when the device has a voice memo database. Its tag is
        /// the memo list, and the node is kept in _nodeVoiceMemos for the exports and for the
        /// reference check in ExportSelectedTracks.
        /// </summary>
        private void FillVoiceMemos(Device d) {
            if (d.VoiceMemoDatabase != null) {
                TreeNode nodeVoiceMemos = tv.Nodes.Add(JcLang.GetString("VoiceMemos") + " (" + d.VoiceMemoDatabase.Memos.Count.ToString() + ")");
                nodeVoiceMemos.Tag = d.VoiceMemoDatabase.Memos;
                _nodeVoiceMemos = nodeVoiceMemos;
            }
        }

        /// <summary>
        /// Added only when the device returns a camera roll list. The list of file names is the
        /// tag, and the node is saved for ExportAllCameraRoll and ExportSelectedPhotos.
        /// </summary>
        private void FillCameraRollAlbum(Device d) {
            List<string> l = d.CameraRoll;
            if (l != null) {
                TreeNode nodeCameraRoll = tv.Nodes.Add(JcLang.GetString("CameraRoll") + " (" + l.Count.ToString() + ")");
                nodeCameraRoll.Tag = l;
                _nodeCameraRoll = nodeCameraRoll;
            }
        }

        /// <summary>
        /// The master album is the parent node, and each album is a child tagged with its Album.
        /// The parent is saved in _nodePhoto, whose children the photo exports read.
        /// </summary>
        private void FillPhotoAlbums(Device d) {
            PhotoDatabase pdb = d.PhotoDatabase;
            TreeNode nodePhoto = tv.Nodes.Add(pdb.MasterAlbum.Name + " (" + pdb.MasterAlbum.Photos.Count.ToString() + ")");
            nodePhoto.Tag = pdb.MasterAlbum;
            foreach (Album a in pdb.Albums) {
                TreeNode nodeAlbum = nodePhoto.Nodes.Add(a.Name + " (" + a.Photos.Count.ToString() + ")");
                nodeAlbum.ImageIndex = ImageIndex_PhotoAlbum;
                nodeAlbum.Tag = a;
            }
            nodePhoto.Expand();
            _nodePhoto = nodePhoto;
        }

        #endregion Treeview

        #region Tracks
        /// <summary>
        /// Fills the tracks.
        /// </summary>
        /// <param name="tracks"></param>
        private void FillTracks(List<TrackBase> tracks) {
            // Splits the search box on spaces and drops empty pieces. "  rock  beat " gives
            // ["rock","beat"], and a blank box gives an empty array, which means no filtering.
            string[] search = tbSearch.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            // The check handler is detached and the list frozen while rows are rebuilt, so adding
            // items does not trigger UpdateForm for each row. The finally block reattaches the
            // handler even if filling throws.
            lv.ItemChecked -= lv_ItemChecked;
            lv.BeginUpdate();
            lv.SuspendLayout();

            try {
                // Resets any column sort before the rows are replaced.
                lv.ClearSort();
                lv.Items.Clear();
                foreach (TrackBase t in tracks) {
                    if (search.Length == 0 || FilterTrack(search, t)) {
                        // Columns are title, duration, artist, album and genre. The tag keeps the
                        // TrackBase so export and play can recover the track from the row.
                        ListViewItem item = lv.Items.Add(t.Title);
                        item.SubItems.Add(Utility.GetTimeString(t.Duration));
                        item.SubItems.Add(t.Artist);
                        item.SubItems.Add(t.Album);
                        item.SubItems.Add(t.Genre);
                        item.Tag = t;
                    }
                }
            } finally {
                lv.ResumeLayout();
                lv.EndUpdate();
                lv.ItemChecked += lv_ItemChecked;
            }
        }

        /// <summary>
        /// Every search term must appear somewhere, and each term may match any of the title,
        /// genre, artist or album, ignoring case under the current culture. For ["rock","beat"], a
        /// track with genre "Rock" and title "Heartbeat" passes. A track where "beat" matches no
        /// field fails as soon as that term is checked.
        /// </summary>
        private bool FilterTrack(string[] search, TrackBase t) {
            foreach (string s in search) {
                if (t.Title.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    t.Genre.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    t.Artist.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    t.Album.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1
                    ) {
                    continue;
                } else {
                    return false;
                }
            }
            return true;
        }
        #endregion Tracks

        #region Photos

        /// <summary>
        /// Fills the camera roll.
        /// </summary>
        /// <param name="files">The files.</param>
        private void FillCameraRoll(List<string> files) {
            // Painting and layout are suspended while the view is refilled. Each camera roll file
            // name is turned into its thumbnail through _device.CameraRollSmallPhotos, so every
            // name in the list must be a key there.
            iv.SuspendPaint();
            iv.SuspendLayout();
            iv.Clear();
            foreach (string file in files) {
                iv.Add(_device.CameraRollSmallPhotos[file]);
            }
            iv.ResumeLayout();
            iv.ResumePaint();
        }

        /// <summary>
        /// Fills the photos.
        /// </summary>
        private void FillPhotos(Album a) {
            // Shows each photo's small image from the album in album order, with painting
            // suspended during the refill.
            iv.SuspendPaint();
            iv.SuspendLayout();

            iv.Clear();
            foreach (Photo p in a.Photos) {
                iv.Add(p.SmallPhoto);
            }

            iv.ResumeLayout();
            iv.ResumePaint();
        }
        #endregion Photos

        #endregion Fill

        #region Export

        #region Media

        /// <summary>
        /// Exports all media.
        /// </summary>
        private void ExportAllMedia() {
            // One ExportResult collects every category, so the final message covers the whole run.
            // Only the music step passes true for showUI, and every later step passes false. The
            // run stops at the first step that returns false. Track and voice memo failures show a
            // message only when the helper reports exporting. Camera roll and photo failures
            // always show one. When all steps succeed, the closing message is shown with result
            // true.
            bool exporting = false;
            ExportResult er = new ExportResult();
            bool result = false;

            //music
            result = ExportTracks(_device.TrackDatabase.Music["*|*|*"], true, er, out exporting);
            if (!result) {
                if (exporting) ShowExportMessage(result, er);
                return;
            }
            //movies
            result = ExportTracks(_device.TrackDatabase.Movies["*|*|*"], false, er, out exporting);
            if (!result) {
                if (exporting) ShowExportMessage(result, er);
                return;
            }
            //TV shows
            result = ExportTracks(_device.TrackDatabase.TVShows["*|*|*"], false, er, out exporting);
            if (!result) {
                if (exporting) ShowExportMessage(result, er);
                return;
            }
            //podcasts
            result = ExportTracks(_device.TrackDatabase.Podcasts["*|*|*"], false, er, out exporting);
            if (!result) {
                if (exporting) ShowExportMessage(result, er);
                return;
            }
            //audiobooks
            result = ExportTracks(_device.TrackDatabase.Audiobooks["*|*|*"], false, er, out exporting);
            if (!result) {
                if (exporting) ShowExportMessage(result, er);
                return;
            }
            //books
            result = ExportTracks(_device.TrackDatabase.Books["*|*|*"], false, er, out exporting);
            if (!result) {
                if (exporting) ShowExportMessage(result, er);
                return;
            }
            //ringtones
            result = ExportTracks(_device.TrackDatabase.Ringtones["*|*|*"], false, er, out exporting);
            if (!result) {
                if (exporting) ShowExportMessage(result, er);
                return;
            }
            //voice memo's
            if (_nodeVoiceMemos != null) {
                result = ExportVoiceMemos(_nodeVoiceMemos.Tag as List<TrackBase>, false, er, out exporting);
                if (!result) {
                    if (exporting) ShowExportMessage(result, er);
                    return;
                }
            }
            //camera roll
            if (_nodeCameraRoll != null) {
                result = ExportCameraRoll(_nodeCameraRoll.Tag as List<string>, false, er);
                if (!result) {
                    ShowExportMessage(result, er);
                    return;
                }
            }
            //photos albums
            if (_nodePhoto != null) {
                // When the master album has child albums, only the children are exported. The
                // master album is exported only when it has no children.
                List<Album> albums = new List<Album>();
                if (_nodePhoto.Nodes.Count > 0) {
                    foreach (TreeNode n in _nodePhoto.Nodes) {
                        albums.Add(n.Tag as Album);
                    }
                } else {
                    albums.Add(_nodePhoto.Tag as Album);
                }
                result = ExportPhotoAlbums(albums, false, er);
                if (!result) {
                    ShowExportMessage(result, er);
                    return;
                }
            }
            ShowExportMessage(result, er);
        }
        #endregion Media

        #region Music

        /// <summary>
        /// Exports all music.
        /// </summary>
        /// <param name="showUI">if set to <c>true</c> [show UI].</param>
        private bool ExportAllMusic(bool showUI) {
            // Each single-category wrapper uses its own ExportResult, shows the message only if
            // the helper reports exporting, and returns the success flag.
            bool exporting;
            ExportResult er = new ExportResult();
            bool result = ExportTracks(_device.TrackDatabase.Music["*|*|*"], showUI, er, out exporting);
            if (exporting) ShowExportMessage(result, er);
            return result;
        }
        #endregion Music

        #region Movies

        /// <summary>
        /// Exports all movies.
        /// </summary>
        /// <param name="showUI">if set to <c>true</c> [show UI].</param>
        private bool ExportAllMovies(bool showUI) {
            bool exporting;
            ExportResult er = new ExportResult();
            bool result = ExportTracks(_device.TrackDatabase.Movies["*|*|*"], showUI, er, out exporting);
            if (exporting) ShowExportMessage(result, er);
            return result;
        }
        #endregion Movies

        #region TV Shows

        /// <summary>
        /// Exports all TV shows.
        /// </summary>
        /// <param name="showUI">if set to <c>true</c> [show UI].</param>
        private bool ExportAllTVShows(bool showUI) {
            bool exporting;
            ExportResult er = new ExportResult();
            bool result = ExportTracks(_device.TrackDatabase.TVShows["*|*|*"], showUI, er, out exporting);
            if (exporting) ShowExportMessage(result, er);
            return result;
        }
        #endregion TV Shows

        #region Podcasts

        /// <summary>
        /// Exports all podcasts.
        /// </summary>
        /// <param name="showUI">if set to <c>true</c> [show UI].</param>
        private bool ExportAllPodcasts(bool showUI) {
            bool exporting;
            ExportResult er = new ExportResult();
            bool result = ExportTracks(_device.TrackDatabase.Podcasts["*|*|*"], showUI, er, out exporting);
            if (exporting) ShowExportMessage(result, er);
            return result;
        }
        #endregion Podcasts

        #region Audiobooks

        /// <summary>
        /// Exports all audiobooks.
        /// </summary>
        /// <param name="showUI">if set to <c>true</c> [show UI].</param>
        private bool ExportAllAudiobooks(bool showUI) {
            bool exporting;
            ExportResult er = new ExportResult();
            bool result = ExportTracks(_device.TrackDatabase.Audiobooks["*|*|*"], showUI, er, out exporting);
            if (exporting) ShowExportMessage(result, er);
            return result;
        }
        #endregion Audiobooks

        #region Books

        /// <summary>
        /// Exports all books.
        /// </summary>
        /// <param name="showUI">if set to <c>true</c> [show UI].</param>
        private bool ExportAllBooks(bool showUI) {
            bool exporting;
            ExportResult er = new ExportResult();
            bool result = ExportTracks(_device.TrackDatabase.Books["*|*|*"], showUI, er, out exporting);
            if (exporting) ShowExportMessage(result, er);
            return result;
        }
        #endregion Books

        #region Ringtones

        /// <summary>
        /// Exports all ringtones.
        /// </summary>
        /// <param name="showUI">if set to <c>true</c> [show UI].</param>
        private bool ExportAllRingtones(bool showUI) {
            bool exporting;
            ExportResult er = new ExportResult();
            bool result = ExportTracks(_device.TrackDatabase.Ringtones["*|*|*"], showUI, er, out exporting);
            if (exporting) ShowExportMessage(result, er);
            return result;
        }
        #endregion Ringtones

        #region Playlists

        /// <summary>
        /// Exports all playlists.
        /// </summary>
        private void ExportAllPlaylists() {
            bool exporting;
            ExportResult er = new ExportResult();
            // Passes a new list built from the device playlists rather than the database
            // collection itself.
            bool result = ExportPlaylists(new List<PlaylistBase>(_device.TrackDatabase.Playlists), true, er, out exporting);
            if (exporting) ShowExportMessage(result, er);
        }
        #endregion Playlists

        #region Voice Memos

        /// <summary>
        /// Exports all voice memos.
        /// </summary>
        /// <param name="showUI">if set to <c>true</c> [show UI].</param>
        private bool ExportAllVoiceMemos(bool showUI) {
            // With no voice memo node, it returns true so a caller sees the category as done
            // rather than failed.
            if (_nodeVoiceMemos != null) {
                bool exporting;
                ExportResult er = new ExportResult();
                bool result = ExportVoiceMemos(_nodeVoiceMemos.Tag as List<TrackBase>, showUI, er, out exporting);
                if (exporting) ShowExportMessage(result, er);
                return result;
            } else {
               return true;
            }
        }
        #endregion Voice Memos

        #region Camera Roll
        /// <summary>
        /// Exports all Camera Roll.
        /// </summary>
        /// <param name="showUI">if set to <c>true</c> [show UI].</param>
        private bool ExportAllCameraRoll(bool showUI) {
            // Unlike the track exports, there is no exporting flag here, so the message is shown
            // whenever a camera roll node exists.
            if (_nodeCameraRoll != null) {
                ExportResult er = new ExportResult();
                bool result = ExportCameraRoll(_nodeCameraRoll.Tag as List<string>, showUI, er);
                ShowExportMessage(result, er);
                return result;
            } else {
                return true;
            }
        }
        #endregion Camera Roll

        #region Photos

        /// <summary>
        /// Exports all photos.
        /// </summary>
        /// <param name="showUI">if set to <c>true</c> [show UI].</param>
        private void ExportAllPhotos(bool showUI) {
            // Does nothing without a photo node. Otherwise it uses the same child-albums-or-master
            // rule as ExportAllMedia and always shows the message.
            if (_nodePhoto != null) {
                List<Album> albums = new List<Album>();
                if (_nodePhoto.Nodes.Count > 0) {
                    foreach (TreeNode n in _nodePhoto.Nodes) {
                        albums.Add(n.Tag as Album);
                    }
                } else {
                    albums.Add(_nodePhoto.Tag as Album);
                }
                ExportResult er = new ExportResult();
                bool result = ExportPhotoAlbums(albums, showUI, er);
                ShowExportMessage(result, er);
            }
        }

        #endregion Photos

        #region Selected Playlist

        /// <summary>
        /// Exports the selected playlist.
        /// </summary>
        private void ExportSelectedPlaylist() {
            // Only a PlaylistBase tag proceeds; the list holds exactly that one playlist.
            if (tv.SelectedNode.Tag is PlaylistBase) {
                bool exporting;
                List<PlaylistBase> playlists = new List<PlaylistBase>();
                playlists.Add(tv.SelectedNode.Tag as PlaylistBase);
                ExportResult er = new ExportResult();
                bool result = ExportPlaylists(playlists, true,er,out exporting);
                if (exporting) ShowExportMessage(result, er);
            }
        }

        #endregion Selected Playlist

        #region Selected Photo Album

        /// <summary>
        /// Exports the selected photo album.
        /// </summary>
        private void ExportSelectedPhotoAlbum() {
            // Requires both a selected node and an Album tag, so the master node and child album
            // nodes both qualify.
            if (tv.SelectedNode != null && tv.SelectedNode.Tag is Album) {
                List<Album> albums = new List<Album>();
                albums.Add(tv.SelectedNode.Tag as Album);
                ExportResult er = new ExportResult();
                bool result = ExportPhotoAlbums(albums, true, er);
                ShowExportMessage(result, er);
            }
        }

        #endregion Selected Photo Album

        #region Selected Tracks

        /// <summary>
        /// Exports the selected tracks.
        /// </summary>
        private void ExportSelectedTracks() {
            // Collects the checked rows' tracks. It compares the selected node by reference with
            // _nodeVoiceMemos to decide whether the rows are voice memos, which need their own
            // export.
            List<TrackBase> tracks = new List<TrackBase>();
            foreach (ListViewItem i in lv.CheckedItems) {
                tracks.Add(i.Tag as TrackBase);
            }
            bool exporting;
            ExportResult er = new ExportResult();
            bool result = false;
            if(tv.SelectedNode==_nodeVoiceMemos){
                result = ExportVoiceMemos(tracks, true, er, out exporting);
            }else{
                result = ExportTracks(tracks, true, er, out exporting);
            }
            if (exporting) ShowExportMessage(result, er);
        }

        #endregion

        #region Selected Photos

        /// <summary>
        /// Exports the selected photos.
        /// </summary>
        private void ExportSelectedPhotos() {
            // Camera roll thumbnails carry their file name as the image tag, while album
            // thumbnails carry a Photo. The selected tree node decides which cast and which export
            // apply, and the message is shown in both cases.
            bool result = false;
            ExportResult er = new ExportResult();
            if (tv.SelectedNode == _nodeCameraRoll) {
                List<string> photos = new List<string>();
                foreach (Image img in iv.SelectedImages) {
                    photos.Add(img.Tag as string);
                }
                result = ExportCameraRoll(photos, true, er);
            } else {
                List<Photo> photos = new List<Photo>();
                foreach (Image img in iv.SelectedImages) {
                    photos.Add(img.Tag as Photo);
                }
                result = ExportPhotos(photos, true, er);
            }
            ShowExportMessage(result, er);
        }

        #endregion

        #endregion Export

        #endregion Methods 
    }
}
