using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Small helpers shared by the library, the wizards and the program.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// Creates a new, empty folder with a random name under the user's temporary folder and
        /// returns its path. The caller removes it.
        /// </summary>
        public static string CreateTempDirectory()
        {
            string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempDir);
            return tempDir;
        }

        /// <summary>
        /// A full copy of source made by a binary serialization round trip, so every object it
        /// reaches is copied too and must be [Serializable].
        /// </summary>
        public static T DeepClone<T>(T source)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(ms, source);
                ms.Position = 0;
                return (T)formatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// True when the program draws its controls with visual styles.
        /// </summary>
        public static bool IsAppThemed()
        {
            return Application.RenderWithVisualStyles;
        }

        /// <summary>
        /// True when number is one of the entries of list.
        /// </summary>
        public static bool findNumberInList(ushort number, ushort[] list)
        {
            foreach (ushort entry in list)
            {
                if (entry == number)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Version numbers are stored and exchanged with '.' as the decimal point; a number written
        /// under a locale that uses ',' ("1,123") is turned back into that form ("1.123").
        /// </summary>
        public static string fixFloat(string floatStr)
        {
            if (floatStr == null)
                return null;
            return floatStr.Replace(',', '.');
        }

        /// <summary>
        /// Keeps the window above all windows that are not topmost themselves.
        /// </summary>
        public static void makeWindowAppTopMost(IntPtr hWnd)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form != null && !form.TopMost)
            {
                form.TopMost = true;
            }
        }

        /// <summary>
        /// The file named on the command line (a device file or an apps package), or "" when there
        /// is none.
        /// </summary>
        public static string getCmdLineFile(string[] argv)
        {
            string file = "";
            if (argv != null && argv.Length > 0)
            {
                file = argv[0];
            }
            return file;
        }

        /// <summary>
        /// The main window of the other running instance among processes, or IntPtr.Zero when none
        /// has one.
        /// </summary>
        public static IntPtr getPrevWindowHandle(Process[] processes)
        {
            int currentId = Process.GetCurrentProcess().Id;
            foreach (Process process in processes)
            {
                if (process.Id != currentId && process.MainWindowHandle != IntPtr.Zero)
                {
                    return process.MainWindowHandle;
                }
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Waits the given number of milliseconds while the user interface keeps handling its
        /// messages.
        /// </summary>
        public static void Pause(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }
    }
}
