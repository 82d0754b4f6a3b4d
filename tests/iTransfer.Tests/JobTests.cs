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
                Assert.Equal("File", app.Get<ToolStripMenuItem>("miFile").Text);
                Assert.Equal("Default", JcSkin.Current);
                Assert.Equal("device", app.Get<ComboBox>("cmbDevice").Items[0].ToString());
                Assert.Contains(App.All(app.Get<TreeView>("tv").Nodes), n => n.Text == "Music (4)");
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
                app.Get<ListBox>("lbGenre").SelectedItem = "Jazz";
                App.Pump(200);
                Assert.Equal(new[] { "Blue Train", "Slow River" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                app.Get<TextBox>("tbSearch").Text = "Blue";
                App.Pump(200);
                Assert.Single(lv.Items);
                app.Click("miCheckAll_Click");
                Assert.Equal(lv.Items.Count, lv.CheckedItems.Count);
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
                app.Call("tb_ValueChanged", null, 150m);
                Assert.Equal(150, iv.Dimension);
            }
        }

        [Fact]
        public void ExportMusicCopiesToBackupFolder()
        {
            using (App app = new App())
            {
                app.Click("miExportAllMusic_Click");
                App.Wait(() => !app.Get<bool>("_exporting"));
                Assert.Equal(new[] { "track1.mp3", "track2.mp3", "track3.mp3" }, app.Exported("Music"));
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
                    if (f is FormExportMode) ((FormExportMode)f).ToiTunes = true;
                    return App.Accept(f);
                };
                app.Click("miExportAllMovies_Click");
                App.Wait(() => !app.Get<bool>("_exporting"));
                Assert.Contains(app.Dialogs, d => d.StartsWith("FormiTunes"));
                Assert.Contains("movie1.m4v", File.ReadAllText(app.ITunesLibrary));
            }
        }

        [Fact]
        public void StartButtonCancelsRunningExport()
        {
            using (App app = new App())
            {
                app.Get<TrackDatabaseBase>("_device", "TrackDatabase").ExportProgress += (s, e) => app.Click("btnStart_Click");
                app.Click("miExportAllMusic_Click");
                App.Wait(() => !app.Get<bool>("_exporting"));
                Assert.Single(app.Exported("Music"));
                Assert.Equal("Export cancelled", app.Get<Label>("lblInfo").Text);
            }
        }

        [Fact]
        public void LocationsChosenAndOpened()
        {
            using (App app = new App())
            {
                Config config = app.Get<Config>("configAnio");
                config.MusicBackupLocation = "";
                app.Answer = f =>
                {
                    if (!(f is FormLocation)) return App.Accept(f);
                    foreach (TextBox tb in Controls(f).OfType<TextBox>()) tb.Text = Path.Combine(app.Backup, tb.Name);
                    Controls(f).OfType<Button>().First(b => b.Name == "btnOk").PerformClick();
                    return true;
                };
                Assert.True((bool)app.Call("SelectBackupFolder"));
                Assert.Equal(Path.Combine(app.Backup, "tbMusic"), config.MusicBackupLocation);
                app.Click("miFileOpenBackupFolder_Click", app.Get("miFileOpenFolderMusic"));
                App.Wait(() => File.Exists(app.OpenLog));
                Assert.Contains("tbMusic", File.ReadAllText(app.OpenLog));
            }
        }

        [Fact]
        public void PlayPlaysSelectedTrack()
        {
            using (App app = new App())
            {
                app.Select("Music");
                app.Get<ListView>("lv").Items[0].Selected = true;
                app.Click("btnPlay_Click");
                Assert.Contains("track1.mp3", File.ReadAllText(app.PlayerLog));
            }
        }

        [Fact]
        public void OptionsSavedAndInForceAfterRestart()
        {
            using (App app = new App())
            {
                app.Answer = f =>
                {
                    if (!(f is FormOptions)) return false;
                    Controls(f).OfType<RadioButton>().First(r => r.Name == "rbSubFolderRuleGenre").Checked = true;
                    Controls(f).OfType<CheckBox>().First(c => c.Name == "cbShowExportFinishedMessageBox").Checked = false;
                    Controls(f).OfType<Button>().First(b => b.Name == "btnOk").PerformClick();
                    return true;
                };
                app.Click("miAdvancedOptions_Click");
                app.Form.Close();
                App.Pump(200);
                Assert.Equal(SubFolderRule.Genre, new Config { BriefProduct = app.Get<Config>("configAnio").BriefProduct }.SubFolderRule);
            }
        }

        [Fact]
        public void BuyNowOpensShopAndStaysUnpaid()
        {
            using (App app = new App())
            {
                app.Answer = f =>
                {
                    if (!(f is JcFormTrial)) return false;
                    Controls(f).OfType<Button>().First(b => b.Text == "Buy Now").PerformClick();
                    return false;
                };
                app.Click("miBuyNow_Click");
                App.Wait(() => File.Exists(app.OpenLog));
                Assert.Contains("xdg-open http", File.ReadAllText(app.OpenLog));
                Assert.False(app.Get<JcShareware>("swAnio").IsRegistered());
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
                Directory.Move(app.Device, app.Device + ".gone");
                App.Wait(() => app.Get<ComboBox>("cmbDevice").Items.Count == 0);
                Assert.Contains(app.Dialogs, d => d.StartsWith("FormDisconnected"));
                App.Wait(() => app.Get<ListView>("lv").Items.Count == 0);
            }
        }

        [Fact]
        public void ExceptionDialogShowsReport()
        {
            using (App app = new App())
            {
                app.Get<JcExceptionDialog>("ed").Show(new InvalidOperationException("boom"));
                Assert.Contains(app.Dialogs, d => d.StartsWith("JcExceptionDialog"));
            }
        }

        [Fact]
        public void WindowButtonsMinimiseMaximiseAndClose()
        {
            using (App app = new App())
            {
                app.Click("btnMax_Click");
                Assert.Equal(FormWindowState.Maximized, app.Form.WindowState);
                app.Click("btnMax_Click");
                Assert.Equal(FormWindowState.Normal, app.Form.WindowState);
                app.Click("btnMin_Click");
                Assert.Equal(FormWindowState.Minimized, app.Form.WindowState);
                app.Click("btnClose_Click");
                App.Pump(300);
                Assert.True(app.Form.IsDisposed || !app.Form.Visible);
            }
        }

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
