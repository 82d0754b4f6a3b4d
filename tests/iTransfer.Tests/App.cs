/*
 * Builds a throwaway environment for one test under a unique temp folder, then starts FormMain
 * against it. The constructor copies the sample device into Root and points environment variables
 * at Root, at the device copy and at stubs/bin, all before Start creates the window. Start then
 * redirects every BackupLocation setting into Backup and waits until the device has loaded.
 * Meanwhile a WinForms timer records each new dialog in Dialogs and passes it to Answer. Tests
 * reach the window's private fields and handlers by reflection, and they move the message loop
 * along with Wait and Pump. Dispose stops the timer, closes the window and deletes Root.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iTransfer;

namespace iTransfer.Tests
{
    /// <summary>
    /// Starts FormMain as the program does, on a copy of the sample device and with empty backup
    /// folders, and answers the modal dialogs that the jobs open through Answer.
    /// </summary>
    public sealed class App : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format gives 32 hex digits with no hyphens, so each App gets a folder of
        /// its own, which Dispose removes.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "itransfer-test-" + Guid.NewGuid().ToString("N"));
        public readonly string Device, Backup, OpenLog, PlayerLog, ITunesLibrary;
        public FormMain Form;
        /// <summary>
        /// Tests replace this to handle particular dialogs; when it returns false, the timer closes
        /// the form.
        /// </summary>
        public Func<Form, bool> Answer = Accept;

        /// <summary>Takes the export-mode and iTunes dialogs' OK; every other dialog is closed.</summary>
        public static bool Accept(Form f)
        {
            // Any other dialog, such as a message box, gets false here and is closed by the timer.
            // Setting DialogResult on a modal form closes it with OK.
            if (!(f is FormExportMode) && !(f is FormiTunes)) return false;
            f.DialogResult = DialogResult.OK;
            return true;
        }
        public readonly System.Collections.Generic.List<string> Dialogs = new System.Collections.Generic.List<string>();
        /// <summary>
        /// This timer ticks on the UI thread only while messages are pumped. That happens in Pump
        /// and Wait, and also inside a modal dialog's own loop, so a dialog opened by a handler
        /// still gets answered.
        /// </summary>
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        public static string Repo
        {
            get
            {
                // Walks up from the test binaries to the first folder that holds stubs/device. If
                // the walk passes the root, GetDirectoryName gives null and Path.Combine throws.
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs", "device"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        /// <summary>
        /// With start false, a test can change the environment before calling Start itself.
        /// </summary>
        public App(bool start = true)
        {
            Device = Path.Combine(Root, "device");
            Backup = Path.Combine(Root, "backup");
            OpenLog = Path.Combine(Root, "open.log");
            PlayerLog = Path.Combine(Root, "player.log");
            ITunesLibrary = Path.Combine(Root, "itunes.txt");
            Copy(Path.Combine(Repo, "stubs", "device"), Device);
            Directory.CreateDirectory(Path.Combine(Root, "tmp"));
            // Restart points TMPDIR at a new folder, because the single-instance lock is taken in
            // the temp folder.
            Set("TMPDIR", Path.Combine(Root, "tmp"));
            Set("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Set("ITRANSFER_DEVICE", Device);
            // ServiceController.GetServices reports this one name, starting as Stopped.
            Set("ITRANSFER_SERVICES", "Apple Mobile Device");
            Set("ITRANSFER_OPEN_LOG", OpenLog);
            Set("ITRANSFER_PLAYER_LOG", PlayerLog);
            Set("ITRANSFER_ITUNES_LIBRARY", ITunesLibrary);
            Set("ITRANSFER_UPDATE_LOG", Path.Combine(Root, "update.log"));
            // The stub programs come before the system ones on the search path. ':' is the Unix
            // separator.
            Set("PATH", Path.Combine(Repo, "stubs", "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
            _timer.Interval = 100;
            _timer.Tick += delegate
            {
                // ToList takes a snapshot, since closing a form changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The "answered" tag keeps a dialog that stays open over several ticks from
                    // being answered twice. It overwrites any Tag the form had.
                    if (f == Form || !f.Visible || f.Tag as string == "answered") continue;
                    f.Tag = "answered";
                    Dialogs.Add(f.GetType().Name + ": " + f.Text);
                    // An exception from Answer is logged and the form is closed, so a modal dialog
                    // cannot block the test until timeout.
                    try { if (!Answer(f)) f.Close(); }
                    catch (Exception e) { Dialogs.Add("Error: " + e); f.Close(); }
                }
            };
            _timer.Start();
            if (start) Start();
        }

        public void Start()
        {
            Form = new FormMain();
            // For example, MusicBackupLocation becomes Backup/Music, which is the folder
            // Exported("Music") reads.
            var config = (Config)Get("configAnio");
            foreach (PropertyInfo p in typeof(Config).GetProperties().Where(p => p.Name.EndsWith("BackupLocation")))
                p.SetValue(config, Path.Combine(Backup, p.Name.Replace("BackupLocation", "")));
            Form.Show();
            // Both lists filled means the device has loaded. Wait throws after 15 s.
            Wait(() => Get<ComboBox>("cmbDevice").Items.Count > 0 && Get<ListView>("lv").Items.Count > 0);
        }

        /// <summary>Closes the window and starts the program again, as a user does.</summary>
        public void Restart()
        {
            Form.Close();
            Pump(200);
            // The closed window's single-instance lock lives until its process ends, so the new
            // start takes its lock in another temp folder, as a new process would.
            string tmp = Path.Combine(Root, "tmp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tmp);
            Set("TMPDIR", tmp);
            Start();
        }

        /// <summary>Four more songs on the device make eight, two over the trial's limit.</summary>
        public void AddSongs()
        {
            // Appends songs 5 to 8 as tab-separated index lines, all pointing at the same
            // track1.mp3.
            for (int i = 5; i <= 8; i++)
                File.AppendAllText(Path.Combine(Device, "index.txt"), "Music\tSong " + i + "\tThe Larks\tFirst Light\tPop\t200\tMusic/track1.mp3\t\n");
            Restart();
        }

        public static void Set(string name, string value) { Environment.SetEnvironmentVariable(name, value); }

        public T Get<T>(string field) { return (T)Get(field); }

        public object Get(string field)
        {
            // Reads public or non-public instance fields. An unknown name makes GetField return
            // null, and the call then throws.
            return typeof(FormMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            // Finds only non-public instance methods, choosing the first one whose name and
            // parameter count match.
            return typeof(FormMain).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(Form, args);
        }

        /// <summary>
        /// Invokes a handler with the (sender, EventArgs) pair that event handlers take.
        /// </summary>
        public void Click(string handler, object sender = null) { Call(handler, sender, EventArgs.Empty); }

        /// <summary>Runs an export menu's handler and waits until the export has ended.</summary>
        public void Export(string handler)
        {
            Click(handler);
            // Polls the window's _exporting field until it turns false.
            Wait(() => !Get<bool>("_exporting"));
        }

        /// <summary>Selects the tree node whose text starts with text and waits for its list.</summary>
        public void Select(string text)
        {
            TreeView tv = Get<TreeView>("tv");
            // First throws if no node matches. Afterwards the list gets a fixed 300 ms to fill, as
            // there is no condition to wait on.
            tv.SelectedNode = All(tv.Nodes).First(n => n.Text.StartsWith(text));
            Pump(300);
        }

        public static System.Collections.Generic.IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                // Pre-order: a parent comes before its children.
                foreach (TreeNode c in All(n.Nodes)) yield return c;
            }
        }

        public string[] Exported(string kind)
        {
            string dir = Path.Combine(Backup, kind);
            // Files in subfolders are flattened to bare names, sorted. A missing folder gives an
            // empty array.
            return Directory.Exists(dir) ? Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Select(Path.GetFileName).OrderBy(f => f).ToArray() : new string[0];
        }

        public static void Wait(Func<bool> done, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // The condition is tested before any pumping, so a condition that is already true
            // returns at once.
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                Pump(50);
            }
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // The do-while runs the loop at least once, even for 0 ms.
            do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < end);
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string d in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(d.Replace(from, to));
            foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(f, f.Replace(from, to));
        }

        public void Dispose()
        {
            _timer.Stop();
            // Pumping between Close and Dispose lets the close messages run. A failed delete is
            // ignored.
            if (Form != null && !Form.IsDisposed) { Form.Close(); Pump(200); Form.Dispose(); }
            try { Directory.Delete(Root, true); } catch { }
        }
    }
}
