/*
 * Drives FormMain through one job per test, each on its own App. Tests call the window's handlers
 * by name and set its controls directly. They then check files written under Root (backup folders,
 * the open, player, update and iTunes logs) and the "Type: Title" entries that App collected in
 * Dialogs. Where a dialog needs more than OK, a test swaps in its own Answer that fills in the
 * dialog and presses its buttons. Controls and Button search a form's whole control tree. The "UI"
 * collection puts these tests with RuleTests, so xunit runs them one after another rather than in
 * parallel.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IPod;
using ValbeTix;
using Xunit;

namespace iTransfer.Tests
{
    /// <summary>One test a job of the main window, run on a copy of the sample device.</summary>
    [Collection("UI")]
    public class JobTests
    {
        [Fact]
        public void StartLoadsLanguageSkinAndDevice()
        {
            using (App app = new App())
            {
                // "File" as the menu text shows the English language was loaded.
                Assert.Equal("File", app.Get<ToolStripMenuItem>("miFile").Text);
                Assert.Equal("Default", JcSkin.Current);
                Assert.Equal("device", app.Get<ComboBox>("cmbDevice").Items[0].ToString());
                // The sample device has four songs under Music.
                Assert.Contains(App.All(app.Get<TreeView>("tv").Nodes), n => n.Text == "Music (4)");
                string updateLog = Path.Combine(app.Root, "update.log");
                // The update check writes its log some time after start, so the test waits for the
                // file.
                App.Wait(() => File.Exists(updateLog));
                Assert.Contains("JcCheckVersion", File.ReadAllText(updateLog));
            }
        }

        [Fact]
        public void BrowseFiltersByGenreAndSearch()
        {
            using (App app = new App())
            {
                app.Select("Music");
                ListView lv = app.Get<ListView>("lv");
                Assert.Equal(4, lv.Items.Count);
                // Of the four songs, two are Jazz, listed in this order.
                app.Get<ListBox>("lbGenre").SelectedItem = "Jazz";
                App.Pump(200);
                Assert.Equal(new[] { "Blue Train", "Slow River" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                // The search box narrows the two Jazz songs to the one containing "Blue".
                app.Get<TextBox>("tbSearch").Text = "Blue";
                App.Pump(200);
                Assert.Single(lv.Items);
            }
        }

        [Fact]
        public void CheckCommandsStopAtTrialLimit()
        {
            using (App app = new App())
            {
                // Eight songs, against a trial limit of six.
                app.AddSongs();
                app.Select("Music");
                ListView lv = app.Get<ListView>("lv");
                string[] commands = { "miCheckAll_Click", "miInvertCheck_Click", "miCheckSelection_Click" };
                foreach (string command in commands)
                {
                    // Every item is cleared, then selected, so each command,
                    // miCheckSelection_Click included, starts from no checks and tries to check
                    // all eight.
                    app.Click("miClearCheck_Click");
                    foreach (ListViewItem item in lv.Items) item.Selected = true;
                    app.Click(command);
                    App.Pump(300);
                    // Each command stops at six.
                    Assert.Equal(6, lv.CheckedItems.Count);
                }
                // A click on the seventh song's box sets Checked as this line does.
                lv.Items[6].Checked = true;
                App.Pump(300);
                // The seventh check is undone. One "Trial version" dialog is expected per command
                // plus one for this box, four in all.
                Assert.False(lv.Items[6].Checked);
                Assert.Equal(commands.Length + 1, app.Dialogs.Count(d => d.EndsWith(": Trial version")));
            }
        }

        [Fact]
        public void PhotosLoadAndResize()
        {
            using (App app = new App())
            {
                app.Select("Holiday");
                JcImageView iv = app.Get<JcImageView>("iv");
                Assert.Equal(2, iv.Images.Count);
                // Dimension follows the track bar with no pumping, so the change applies
                // synchronously.
                app.Get<JcTrackBar>("tb").Value = 150;
                Assert.Equal(150, iv.Dimension);
            }
        }

        [Fact]
        public void ExportAllCopiesUpToTrialLimit()
        {
            using (App app = new App())
            {
                app.AddSongs();
                app.Export("miExportAllMusic_Click");
                // Six of the eight songs are copied, and the trial dialog is shown and then closed
                // by Accept.
                Assert.Equal(6, app.Exported("Music").Length);
                Assert.Contains(app.Dialogs, d => d.StartsWith("JcFormTrial"));
            }
        }

        [Fact]
        public void ExportToITunesAddsToLibrary()
        {
            using (App app = new App())
            {
                app.Answer = f =>
                {
                    // ToiTunes is set before Accept presses OK, so the export also goes to iTunes.
                    if (f is FormExportMode) ((FormExportMode)f).ToiTunes = true;
                    return App.Accept(f);
                };
                app.Export("miExportAllMovies_Click");
                Assert.Contains(app.Dialogs, d => d.StartsWith("FormiTunes"));
                // Single requires exactly one path appended to the library file. That path must
                // lie under the movies backup folder and the file must exist.
                string added = File.ReadAllLines(app.ITunesLibrary).Single();
                Assert.StartsWith(Path.Combine(app.Backup, "Movies"), added);
                Assert.True(File.Exists(added));
            }
        }

        [Fact]
        public void StartButtonCancelsRunningExport()
        {
            using (App app = new App())
            {
                // Handlers on ExportProgress run during the export, so pressing Start here cancels
                // the export after it has begun.
                app.Get<Device>("_device").TrackDatabase.ExportProgress += (s, e) => app.Click("btnStart_Click");
                app.Export("miExportAllMusic_Click");
                Assert.True(app.Exported("Music").Length < 4);
                Assert.Contains("MessageBoxForm: Export cancelled", app.Dialogs);
            }
        }

        [Fact]
        public void LocationsChosenAndOpened()
        {
            using (App app = new App())
            {
                Config config = app.Get<Config>("configAnio");
                // An empty music location makes SelectBackupFolder prompt for folders.
                config.MusicBackupLocation = "";
                app.Answer = f =>
                {
                    if (f is FormLocation)
                    {
                        // The folder dialog is modal too, so the buttons are pressed after this answer.
                        f.BeginInvoke((Action)delegate
                        {
                            Button(f, "btnMusic").PerformClick();
                            Button(f, "btnOk").PerformClick();
                        });
                        return true;
                    }
                    if (f.Text != "Browse For Folder") return App.Accept(f);
                    TreeView tree = Controls(f).OfType<TreeView>().Single();
                    tree.Nodes[0].Expand();
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Tag.Equals("Personal://"));
                    Controls(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    return true;
                };
                string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                Assert.True((bool)app.Call("SelectBackupFolder"));
                // The Personal node resolves to the user's Personal folder.
                Assert.Equal(home, config.MusicBackupLocation);
                // The sender is the Music menu item, so the handler opens the music location. The
                // open log then holds "explorer.exe /e," and the folder.
                app.Click("miFileOpenBackupFolder_Click", app.Get("miFileOpenFolderMusic"));
                App.Wait(() => File.Exists(app.OpenLog));
                Assert.Equal("explorer.exe /e," + home + "\n", File.ReadAllText(app.OpenLog));
            }
        }

        /// <summary>
        /// Searches nested controls too, and throws if no button has that name.
        /// </summary>
        public static Button Button(Form f, string name) { return Controls(f).OfType<Button>().First(b => b.Name == name); }

        [Fact]
        public void PlayPlaysSelectedTrack()
        {
            using (App app = new App())
            {
                app.Select("Music");
                app.Get<ListView>("lv").Items[0].Selected = true;
                app.Click("btnPlay_Click");
                // Takes the path after "play " from the player log. Comparing bytes checks that
                // the file played has the device track's content.
                string played = File.ReadAllLines(app.PlayerLog).Single(l => l.StartsWith("play ")).Substring(5);
                Assert.Equal(File.ReadAllBytes(Path.Combine(app.Device, "Music", "track1.mp3")), File.ReadAllBytes(played));
            }
        }

        [Fact]
        public void OptionsSavedAndInForceAfterRestart()
        {
            using (App app = new App())
            {
                // A stored skin that is no longer listed is kept, and the other choices are saved.
                app.Get<Config>("configAnio").Skin = "Removed";
                app.Answer = f =>
                {
                    if (!(f is FormOptions)) return App.Accept(f);
                    // These choices sort exports into genre folders and turn off the finished
                    // message. Restart then shows they are read back from the saved config.
                    Controls(f).OfType<RadioButton>().First(r => r.Name == "rbSubFolderRuleGenre").Checked = true;
                    Controls(f).OfType<CheckBox>().First(c => c.Name == "cbShowExportFinishedMessageBox").Checked = false;
                    Button(f, "btnOk").PerformClick();
                    return true;
                };
                app.Click("miAdvancedOptions_Click");
                app.Restart();
                app.Export("miExportAllMusic_Click");
                // The four songs fall under two genres, Jazz and Pop.
                Assert.Equal(new[] { "Jazz", "Pop" }, Directory.GetDirectories(Path.Combine(app.Backup, "Music")).Select(Path.GetFileName).OrderBy(d => d).ToArray());
                Assert.DoesNotContain("MessageBoxForm: Export finished", app.Dialogs);
                Assert.Equal("Removed", app.Get<Config>("configAnio").Skin);
            }
        }

        [Fact]
        public void MadeUpCodeRefusedAndAboutOpens()
        {
            using (App app = new App())
            {
                app.Answer = f =>
                {
                    // Every dialog other than the trial form is closed. The three text boxes are
                    // taken in control order as name, e-mail and code.
                    if (!(f is JcFormTrial)) return false;
                    TextBox[] fields = Controls(f).OfType<TextBox>().ToArray();
                    fields[0].Text = "Someone";
                    fields[1].Text = "someone@example.com";
                    fields[2].Text = "1234-5678";
                    // The clicks run after this answer returns. The message box that Register
                    // opens is closed by a later tick, then Continue leaves the trial form.
                    f.BeginInvoke((Action)delegate
                    {
                        Button(f, "btnRegister").PerformClick();
                        Button(f, "btnContinue").PerformClick();
                    });
                    return true;
                };
                app.Click("miBuyNow_Click");
                // The trial form comes first, then the refusal message.
                Assert.Equal(new[] { "JcFormTrial", "MessageBoxForm" }, app.Dialogs.Select(d => d.Split(':')[0]).Take(2).ToArray());
                Assert.False(app.Get<JcShareware>("swAnio").IsRegistered());
                Assert.True(app.Get<ToolStripMenuItem>("miBuyNow").Visible);
                // Now every dialog is closed once recorded, which is enough to show that About
                // opened.
                app.Answer = f => false;
                app.Click("miHelpAbout_Click");
                Assert.Contains(app.Dialogs, d => d.StartsWith("JcFormAbout"));
            }
        }

        [Fact]
        public void DisconnectShowsDialogAndClearsLists()
        {
            using (App app = new App())
            {
                // Moving the folder away makes the device disappear. The combo box is emptied
                // first, and the list is waited for separately.
                Directory.Move(app.Device, app.Device + ".gone");
                App.Wait(() => app.Get<ComboBox>("cmbDevice").Items.Count == 0);
                Assert.Contains(app.Dialogs, d => d.StartsWith("FormDisconnected"));
                App.Wait(() => app.Get<ListView>("lv").Items.Count == 0);
            }
        }

        [Fact]
        public void ErrorOnUiThreadShowsReport()
        {
            using (App app = new App())
            {
                string report = null;
                app.Answer = f =>
                {
                    // Every dialog is closed. report is set from tbReport's text, or to null for a
                    // form without it, and the wait stops once it holds text.
                    report = Controls(f).OfType<TextBox>().Where(t => t.Name == "tbReport").Select(t => t.Text).FirstOrDefault();
                    return false;
                };
                PaintEventHandler fail = null;
                // The handler removes itself before throwing, so the error is raised only once.
                fail = delegate { app.Form.Paint -= fail; throw new InvalidOperationException("boom"); };
                app.Form.Paint += fail;
                app.Form.Invalidate();
                App.Wait(() => report != null);
                // The report holds the registration state and the exception's type and message.
                Assert.Contains("Registered: False", report);
                Assert.Contains("InvalidOperationException: boom", report);
            }
        }

        [Fact]
        public void MaximiseFillsScreenAndCloseEnds()
        {
            using (App app = new App())
            {
                // The window manager resizes the window a little later.
                app.Click("btnMax_Click");
                // The test waits rather than checking at once, as noted above.
                App.Wait(() => app.Form.Width >= Screen.PrimaryScreen.Bounds.Width);
                app.Click("btnClose_Click");
                App.Pump(300);
                // After Close, the window counts as ended if it is disposed or hidden.
                Assert.True(app.Form.IsDisposed || !app.Form.Visible);
            }
        }

        /// <summary>
        /// Pre-order over the whole tree, so controls inside panels are found as well.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c)) yield return d;
            }
        }
    }
}
