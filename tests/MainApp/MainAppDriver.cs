using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.MainApp;
using static Tests.Wizards.WizardDriver;

namespace Tests.MainApp
{
    /// <summary>
    /// The program as Program.Main starts it (splash, then MainForm with the command-line file),
    /// driven as a user drives it: its menu items and window, and every dialog it opens, handed to
    /// the handler registered for the dialog's type (On, ChoosingFile); message boxes are answered
    /// with BoxAnswer and their texts kept in Boxes. A dialog left open 10 s is cancelled, so a
    /// failing test ends instead of waiting.
    /// The program's per-user folders (settings, installed apps) are a fresh temporary folder for
    /// each driver; the sample app is installed the program's own way, its package given on the
    /// command line. The app's data is the repository's data/ (AppFolders' install folder for the
    /// test assembly is the repository root).
    /// </summary>
    sealed class MainAppDriver : IDisposable
    {
        public static readonly string Repository = Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(typeof(MainAppDriver).Assembly.Location), "..", "..", "..", ".."));
        public static readonly string SamplePackage = Path.Combine(Repository,
            "BelvirixMarsMainApp", "bin", "Debug", "upgrade", JupiterAppManager.JupiterAppsUpgradeFileName);

        /// <summary>A temporary folder of the test's own, for device files.</summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "mainapp-" + Guid.NewGuid());
        public MainForm Form;
        public DialogResult BoxAnswer = DialogResult.OK;
        public readonly List<string> Boxes = new List<string>();
        /// <summary>The type names of the dialogs handled, in order.</summary>
        public readonly List<string> Shown = new List<string>();

        private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string oldDesktop = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
        private readonly Dictionary<string, Action<Form>> handlers = new Dictionary<string, Action<Form>>();
        private readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        private readonly List<Exception> errors = new List<Exception>();

        public MainAppDriver()
        {
            Directory.CreateDirectory(Folder);
            // Mono takes ApplicationData from XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            // A Mono file dialog without an initial folder opens the one it showed last or, when that is gone (an
            // earlier test's), the desktop folder, which it requires to exist: the test's own folder.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Folder);
        }

        public void Dispose()
        {
            try
            {
                if (Form != null && !Form.IsDisposed)
                {
                    BoxAnswer = DialogResult.No;
                    Run(Form.Close);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", oldDesktop);
                Directory.Delete(Folder, true);
            }
        }

        public SiteFile Site
        {
            get { return (SiteFile)typeof(MainForm).GetProperty("CurrSiteFile", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form); }
        }

        public static object Get(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (info != null)
                    return info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public void On<T>(Action<T> handle) where T : Form
        {
            handlers[typeof(T).Name] = form => handle((T)form);
        }

        /// <summary>
        /// The next file dialogs (Open, Save As) choose path.
        /// </summary>
        public void ChoosingFile(string path)
        {
            handlers["DialogForm"] = form =>
            {
                object dialog = Get(form, "owner");
                ((ComboBox)Get(dialog, "fileNameComboBox")).Text = path;
                ((Button)Get(dialog, "openSaveButton")).PerformClick();
            };
        }

        /// <summary>
        /// Starts the program as Program.Main does with argv.
        /// </summary>
        public void Start(params string[] argv)
        {
            Type program = typeof(MainForm).Assembly.GetType("Belvirix.Mars.MainApp.Program");
            program.GetField("openFileMsg").SetValue(null, WindowsAPI.RegisterWindowMessage("BelvirixJupiterMessage"));
            program.GetField("openAppsMsg").SetValue(null, WindowsAPI.RegisterWindowMessage("BelvirixJupiterAppsPkgMessage"));
            program.GetField("securityTimeoutMsg").SetValue(null, WindowsAPI.RegisterWindowMessage("BelvirixSecurityTimeoutMessage"));
            SplashScreen splash = new SplashScreen();
            Version version = typeof(MainForm).Assembly.GetName().Version;
            splash.setVersionLabel(string.Format("{0}.{1}", version.Major, version.Minor));
            splash.Show();
            Application.DoEvents();
            Form = new MainForm(splash, Utility.getCmdLineFile(argv));
            Run(Form.Show);
        }

        /// <summary>
        /// Starts with the sample package on the command line and makes a new file of the sample app
        /// from the start menu.
        /// </summary>
        public void StartNewFile()
        {
            On<StartMenuForm>(start => Click(start, "cmdOK"));
            On<AppSelectForm>(select =>
            {
                ListBox apps = Find<ListBox>(select, "lstApps");
                apps.SelectedItem = apps.Items.OfType<JupiterAppDesc>().Single(app => app.AppName == "Sample Mixer");
                Click(select, "cmdOK");
            });
            Start(SamplePackage);
        }

        /// <summary>
        /// Clicks a menu item or toolbar button of MainForm, once the connection timer has enabled it.
        /// </summary>
        public void Menu(string item)
        {
            ToolStripItem menuItem = (ToolStripItem)Get(Form, item);
            WaitFor(() => menuItem.Enabled);
            Run(menuItem.PerformClick);
        }

        /// <summary>
        /// Runs action, handling the dialogs it opens (also inside a dialog handler, for the dialogs
        /// that one opens).
        /// </summary>
        public void Run(Action action)
        {
            ForgetClosed();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate { Answer(); };
                timer.Start();
                action();
                Pump();
            }
            if (errors.Count > 0)
            {
                Exception error = errors[0];
                errors.Clear();
                throw new Exception("A dialog handler failed", error);
            }
        }

        public static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
            {
                Thread.Sleep(10);
                Pump();
            }
        }

        /// <summary>
        /// A dialog the program shows again (its file dialogs, the controller wizard) is handled again.
        /// </summary>
        private void ForgetClosed()
        {
            foreach (Form closed in seen.Keys.Where(form => !form.Visible).ToList())
                seen.Remove(closed);
        }

        private void Answer()
        {
            ForgetClosed();
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != Form && !(f is SplashScreen)).ToList())
            {
                string type = form.GetType().Name;
                if (!seen.ContainsKey(form))
                {
                    seen[form] = DateTime.Now;
                    if (type == "MessageBoxForm")
                        Boxes.Add((string)Get(form, "msgbox_text"));
                    else if (handlers.ContainsKey(type))
                    {
                        Shown.Add(type);
                        try
                        {
                            handlers[type](form);
                        }
                        catch (Exception e)
                        {
                            errors.Add(e);
                            form.DialogResult = DialogResult.Cancel;
                        }
                    }
                }
                if (type == "MessageBoxForm")
                    form.DialogResult = BoxAnswer;
                else if (DateTime.Now - seen[form] > TimeSpan.FromSeconds(20))
                    form.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
