/*
 * Tests the rules the jobs rest on, partly through App and partly on their own. Two tests export
 * the movies a second time and check how an existing file is handled. Trial writes trial records
 * for made-up product ids under HKEY_CURRENT_USER and reads the remaining days back. The language
 * test changes static JcLang state and restores it in finally blocks. The control test places the
 * custom controls on a bare Form with default settings, without FormMain.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Linq;
using System.Windows.Forms;
using ValbeTix;
using Xunit;

namespace iTransfer.Tests
{
    /// <summary>The rules the jobs rest on: the trial's days, a missing language key, a file that already exists, the controls' defaults.</summary>
    [Collection("UI")]
    public class RuleTests
    {
        [Fact]
        public void ExistingFileRenamedAndChoiceKept()
        {
            using (App app = new App())
            {
                // The first export leaves one movie file, so the next exports meet it already in
                // the backup.
                app.Export("miExportAllMovies_Click");
                app.Answer = f =>
                {
                    if (!(f is JcFormFileExist)) return App.Accept(f);
                    // The dialog's single check box keeps the choice, so the third export renames
                    // without asking. That is why only one dialog appears and CopyRule ends as
                    // AutoRename.
                    JobTests.Controls(f).OfType<CheckBox>().Single().Checked = true;
                    JobTests.Button(f, "btnRename").PerformClick();
                    return true;
                };
                app.Export("miExportAllMovies_Click");
                app.Export("miExportAllMovies_Click");
                string[] files = app.Exported("Movies");
                Assert.Equal(3, files.Length);
                // Three copies of one movie, one of them with " (2)" in its name.
                Assert.Contains(files, n => n.Contains(" (2)"));
                Assert.Single(app.Dialogs, d => d.StartsWith("JcFormFileExist"));
                Assert.Equal(CopyRule.AutoRename, app.Get<Config>("configAnio").CopyRule);
            }
        }

        [Fact]
        public void CancelOnExistingFileStopsExport()
        {
            using (App app = new App())
            {
                app.Export("miExportAllMovies_Click");
                // Returning false closes the file-exists dialog without a choice. The export then
                // stops with the single file, and CopyRule stays NotSure.
                app.Answer = f => f is JcFormFileExist ? false : App.Accept(f);
                app.Export("miExportAllMovies_Click");
                Assert.Single(app.Exported("Movies"));
                Assert.Equal(CopyRule.NotSure, app.Get<Config>("configAnio").CopyRule);
            }
        }
    
        /// <summary>Trial data as the check itself stores it, with the last day it counted.</summary>
        static JcShareware Trial(DateTime? lastDate)
        {
            // A new braced GUID for each call gives every trial its own registry key. With a null
            // date nothing is written, as for a first run.
            string id = Guid.NewGuid().ToString("B");
            if (lastDate != null)
            {
                // The struct is turned into bytes by JcUtility.StructToBytes and stored as the
                // Binary value "Data" under HKCU\CLSID\{id}\Data.
                JcSharewareInfo info = new JcSharewareInfo { Name = "", Email = "", Code = "", TrialCount = 30, LastDate = lastDate.Value };
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey("CLSID\\" + id + "\\Data"))
                    key.SetValue("Data", JcUtility.StructToBytes(info), RegistryValueKind.Binary);
            }
            return new JcShareware { ProductId = id, TrialDays = 30, NumberLimit = 6 };
        }

        [Fact]
        public void TrialCountsDaysAndExpires()
        {
            JcShareware fresh = Trial(null);
            // A first run gets the full thirty days.
            Assert.Equal(30, fresh.GetDaysLeft());
            Assert.Equal(6, fresh.GetNumberLimit());
            // 30 days less 10.5 elapsed is expected to give 20.
            Assert.Equal(20, Trial(DateTime.Now.AddDays(-10.5)).GetDaysLeft());
            // 31 days is past the thirty allowed.
            Assert.True(Trial(DateTime.Now.AddDays(-31)).IsExpired());
            // A clock turned back ends the trial too.
            Assert.True(Trial(DateTime.Now.AddDays(2)).IsExpired());
        }

        [Fact]
        public void MissingLanguageKeyFallsBackToEnglish()
        {
            string before = JcLang.Current;
            try
            {
                JcLang.Current = "Partial";
                // "Partial" translates miFile but lacks "Advanced", whose English text is
                // returned.
                Assert.Equal("Fichier", JcLang.GetString("miFile"));
                Assert.Equal("Advanced", JcLang.GetString("Advanced"));
            }
            finally
            {
                // JcLang.Current is static, so it is restored for the tests that run after this
                // one.
                JcLang.Current = before;
            }
            // With no file flagged as default, a missing key gives an empty string, not an error.
            FieldInfo fallback = typeof(JcLang).GetField("_default", BindingFlags.Static | BindingFlags.NonPublic);
            object english = fallback.GetValue(null);
            try
            {
                fallback.SetValue(null, null);
                Assert.Equal("", JcLang.GetString("NoSuchKey"));
            }
            finally
            {
                fallback.SetValue(null, english);
            }
        }

        [Fact]
        public void ControlsWorkWithDefaultSettings()
        {
            using (Form form = new Form())
            {
                JcListView list = new JcListView { CheckBoxes = true };
                list.Items.Add("a");
                JcImageView images = new JcImageView { Height = 150 };
                JcListBox box = new JcListBox();
                box.Items.Add("a");
                int drawn = 0, painted = 0;
                box.DrawItem += delegate { drawn++; };
                JcPanel panel = new JcPanel();
                panel.Paint += delegate { painted++; };
                form.Controls.AddRange(new Control[] { list, images, box, panel });
                form.Show();
                // Pumping shows the form, so the list box raises DrawItem and the panel raises
                // Paint, which the counters record.
                App.Pump(300);
                list.Items[0].Checked = true;
                Assert.True(list.Items[0].Checked);
                // Four 10x10 bitmaps in a view 150 pixels high.
                for (int i = 0; i < 4; i++) images.Add(new Bitmap(10, 10));
                images.SelectAll();
                Assert.Equal(4, images.SelectedImages.Count);
                Assert.True(drawn > 0);
                Assert.True(painted > 0);
                // Scrolled down, then images removed until all fit: the view goes back to the top.
                VScrollBar bar = images.Controls.OfType<VScrollBar>().Single();
                // Removing images until only one is left should bring the scroll bar back to 0.
                bar.Value = 100;
                while (images.Images.Count > 1) images.RemoveAt(0);
                Assert.Equal(0, bar.Value);
                // An owner-drawn row with only its main text, under two columns.
                list.Columns.Add("Name");
                list.Columns.Add("Artist");
                // OnDrawItem is protected, so it is called through reflection. The test passes as
                // long as no exception is thrown.
                using (Graphics g = list.CreateGraphics())
                    typeof(JcListView).GetMethod("OnDrawItem", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(list, new object[] { new DrawListViewItemEventArgs(g, list.Items[0], new Rectangle(0, 0, 100, 20), 0, 0) });
            }
        }
    }
}
