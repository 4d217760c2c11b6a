// Stand-in for ElmueSoft CabLib (CabLib.dll, a C++/CLI mixed-mode library for Windows only), of which the program
// uses the Extract class to unpack .cab files (Jupiter app packages, firmware upgrades). The cabinet check reads
// the CAB header itself; extraction is handed on to Debian's cabextract, which must be on the PATH.
namespace CabLib
{
    using System;
    using System.Diagnostics;
    using System.IO;

    public class Extract
    {
        /// <summary>
        /// Header information of a cabinet, filled by IsFileCabinet. The program reads none of it.
        /// </summary>
        public struct kHeaderInfo
        {
        }

        /// <summary>
        /// True when the file starts with a Microsoft cabinet header ("MSCF", format version 1.x).
        /// A missing or unreadable file is not a cabinet.
        /// </summary>
        public bool IsFileCabinet(string s_CabFile, out kHeaderInfo k_HeaderInfo)
        {
            k_HeaderInfo = new kHeaderInfo();
            byte[] header = new byte[36];
            try
            {
                using (FileStream fs = new FileStream(s_CabFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    if (fs.Read(header, 0, header.Length) != header.Length)
                        return false;
                }
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            // signature at 0, versionMinor at 24, versionMajor at 25
            return header[0] == 'M' && header[1] == 'S' && header[2] == 'C' && header[3] == 'F' && header[25] == 1;
        }

        /// <summary>
        /// Unpacks every file of the cabinet into s_Folder, keeping the folders stored in the cabinet and
        /// replacing existing files. The folder is created when missing. Throws when cabextract fails.
        /// </summary>
        public void ExtractFile(string s_CabFile, string s_Folder)
        {
            Directory.CreateDirectory(s_Folder);

            ProcessStartInfo info = new ProcessStartInfo("cabextract");
            info.Arguments = String.Format("-q -d \"{0}\" \"{1}\"", s_Folder, s_CabFile);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;

            using (Process process = Process.Start(info))
            {
                System.Threading.Tasks.Task<string> errors = process.StandardError.ReadToEndAsync();
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new Exception(String.Format("Extracting '{0}' failed: {1}", s_CabFile, errors.Result.Trim()));
                }
            }
        }
    }
}
