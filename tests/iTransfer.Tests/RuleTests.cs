using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValbeTix;
using Xunit;

namespace iTransfer.Tests
{
    /// <summary>The rules the exports rest on: a file that already exists on the second export.</summary>
    [Collection("UI")]
    public class RuleTests
    {
        static void ExportMovies(App app)
        {
            app.Click("miExportAllMovies_Click");
            App.Wait(() => !app.Get<bool>("_exporting"));
        }

        [Fact]
        public void ExistingFileRenamedAndChoiceKept()
        {
            using (App app = new App())
            {
                ExportMovies(app);
                app.Answer = f =>
                {
                    if (!(f is JcFormFileExist)) return App.Accept(f);
                    JobTests.Controls(f).OfType<CheckBox>().Single().Checked = true;
                    JobTests.Controls(f).OfType<Button>().First(b => b.Name == "btnRename").PerformClick();
                    return true;
                };
                ExportMovies(app);
                ExportMovies(app);
                string[] files = app.Exported("Movies");
                Assert.Equal(3, files.Length);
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
                ExportMovies(app);
                app.Answer = f => f is JcFormFileExist ? false : App.Accept(f);
                ExportMovies(app);
                Assert.Single(app.Exported("Movies"));
                Assert.Equal(CopyRule.NotSure, app.Get<Config>("configAnio").CopyRule);
            }
        }
    }
}
