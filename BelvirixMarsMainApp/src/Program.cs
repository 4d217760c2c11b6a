/*
 * Enforces a single running instance and starts the UI. If another process with the same name
 * exists, it restores and focuses that window, hands over any command-line file through
 * AppSettings.LastFile plus a posted message, and exits. Otherwise it shows a centred version
 * splash and runs MainForm, passing it the splash and the startup file.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp
{
    static class Program
    {
        /// <summary>
        /// Window message IDs from RegisterWindowMessage: every process registering the same string
        /// gets the same ID, so both instances agree on them. They stay 0 until Main assigns them.
        /// </summary>
        public static int openFileMsg  = 0;
        public static int openAppsMsg  = 0;
        public static int securityTimeoutMsg = 0;
        [STAThread]
        static void Main(String[] argv)
        {
            string startupFile = "";
            
            WindowsAPI.SetProcessDPIAware();

            startupFile = Utility.getCmdLineFile(argv);
            openFileMsg  = WindowsAPI.RegisterWindowMessage("BelvirixJupiterMessage");
            openAppsMsg  = WindowsAPI.RegisterWindowMessage("BelvirixJupiterAppsPkgMessage");
            securityTimeoutMsg = WindowsAPI.RegisterWindowMessage("BelvirixSecurityTimeoutMessage");

            // The list includes this process too, so more than one entry means another instance is
            // running.
            Process[] processes = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);

            if (processes.Length > 1)
            {
                IntPtr h = Utility.getPrevWindowHandle(processes);
                if (h != IntPtr.Zero)
                {
                    if (WindowsAPI.IsIconic(h) != 0) //check if it's minimized
                    {
                        WindowsAPI.ShowWindow(h, WindowsAPI.SW_RESTORE);
                    }
                    WindowsAPI.SetForegroundWindow(h);

                    if (startupFile.Length > 0)
                    {
                        // The path travels through settings, not the message, whose parameters are
                        // both 0, so it must be written before the post.
                        AppSettings.LastFile = startupFile;
                        Application.DoEvents();

                        WindowsAPI.PostMessage(h, openFileMsg, 0, 0);
                    }
                }
                // The second instance exits here even when no previous window handle was found.
                return;
            }
           
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            {
                var splash = new SplashScreen();

                var ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                splash.setVersionLabel(string.Format("{0}.{1}", ver.Major, ver.Minor));

                var workingArea = Screen.GetWorkingArea(AppSettings.MainWindowLocation);
                splash.StartPosition = FormStartPosition.Manual;
                // Centres the splash on the working area that contains the saved main-window
                // location. For example, with Left 0, width 1920 and a splash 400 wide, Left = 0 +
                // 960 - 200 = 760.
                splash.Left = workingArea.Left + workingArea.Width / 2 - splash.Width / 2;
                splash.Top = workingArea.Top + workingArea.Height / 2 - splash.Height / 2;
                splash.Show();
                Application.DoEvents();

                Application.Run(new MainForm(splash, startupFile));
            }
        }
    }

}
