using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// The program's diagnostic log. setLogFilePath names the folder, initLogFile starts a new log
    /// there and turns logging on; until then writeLine writes nothing. Each line is stamped with
    /// the local time. Lines may come from timer threads, so writes are serialized.
    /// </summary>
    public class LogFile
    {
        public const string LogFileName = "Jupiter.log";

        private static string m_logFilePath = "";
        private static bool m_bLogging = false;
        private static object m_lock = new object();

        /// <summary>
        /// The folder the log is written to. It takes effect for the next initLogFile.
        /// </summary>
        public static void setLogFilePath(string path)
        {
            m_logFilePath = path;
        }

        private static string getLogFileName()
        {
            return Path.Combine(m_logFilePath, LogFileName);
        }

        /// <summary>
        /// Replaces any earlier log with a new one that starts with a header line, and turns
        /// logging on. A log that cannot be created leaves logging off.
        /// </summary>
        public static void initLogFile()
        {
            lock (m_lock)
            {
                try
                {
                    string header = String.Format("Log started {0}{1}",
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Environment.NewLine);
                    File.WriteAllText(getLogFileName(), header);
                    m_bLogging = true;
                }
                catch (Exception)
                {
                    m_bLogging = false;
                }
            }
        }

        /// <summary>
        /// Appends one time-stamped line when logging is on. A failed write is dropped, so logging
        /// never stops the caller.
        /// </summary>
        public static void writeLine(string line)
        {
            if (!m_bLogging)
                return;

            lock (m_lock)
            {
                try
                {
                    File.AppendAllText(getLogFileName(), String.Format("{0}  {1}{2}",
                        DateTime.Now.ToString("HH:mm:ss.fff"), line, Environment.NewLine));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Shows the current log read-only in a modal window over owner.
        /// </summary>
        public static void displayFile(Form owner)
        {
            string fileName = getLogFileName();
            if (!File.Exists(fileName))
            {
                MessageBox.Show(owner, String.Format("There is no log file at '{0}'.", fileName),
                    "Log File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string text;
            lock (m_lock)
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader sr = new StreamReader(fs))
                {
                    text = sr.ReadToEnd();
                }
            }

            using (Form viewer = new Form())
            {
                TextBox txtLog = new TextBox();
                txtLog.Multiline = true;
                txtLog.ReadOnly = true;
                txtLog.WordWrap = false;
                txtLog.ScrollBars = ScrollBars.Both;
                txtLog.Font = new Font(FontFamily.GenericMonospace, 9F);
                txtLog.Dock = DockStyle.Fill;
                txtLog.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");

                viewer.Text = String.Format("Log File - {0}", fileName);
                viewer.Size = new Size(800, 500);
                viewer.StartPosition = FormStartPosition.CenterParent;
                viewer.ShowInTaskbar = false;
                viewer.Controls.Add(txtLog);
                viewer.ShowDialog(owner);
            }
        }
    }
}
