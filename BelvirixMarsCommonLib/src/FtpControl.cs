using System;
using System.IO;
using System.Net;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// File transfers with the unit's FTP server. Addresses are full FTP URIs of the form
    /// ftp://{ip}//home/mars/{file} (see HostControl.getRemoteMarsURI and its neighbours); the
    /// double slash makes the path absolute on the unit. Every request logs in anonymously, waits
    /// at most AppSettings.FTPTimeout milliseconds and uses its own connection. Failures are
    /// written to the log and reported as false, never thrown.
    /// </summary>
    public class FtpControl
    {
        private const int CopyBufferSize = 8192;

        /// <summary>
        /// Where the unit keeps the device (site) file fileName.
        /// </summary>
        public static string getRemoteSiteFileURI(string ipStr, string fileName)
        {
            return HostControl.getRemoteMarsURI(ipStr, fileName);
        }

        /// <summary>
        /// Wakes the unit's FTP server after a reboot: the first request after a restart can go
        /// unanswered, so one listing of the mars folder is made and its result ignored.
        /// </summary>
        public static void initFTP(string ipStr, HostControl hostControl)
        {
            bool bAnswered = DoesDirectoryExist(HostControl.getRemoteMarsURI(ipStr, ""));
            LogFile.writeLine(String.Format("FTP init {0}: server {1}", ipStr, bAnswered ? "answered" : "did not answer"));
        }

        private static FtpWebRequest createRequest(string uri, string method, bool binary)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.UseBinary = binary;
            request.UsePassive = true;
            request.KeepAlive = false;
            request.Proxy = null;
            request.Timeout = AppSettings.FTPTimeout;
            request.ReadWriteTimeout = AppSettings.FTPTimeout;
            return request;
        }

        private static void reportFailure(string operation, string uri, Exception e, HostControl hostControl)
        {
            string message = String.Format("FTP {0} '{1}' failed: {2}", operation, uri, e.Message);
            Console.WriteLine(message);
            LogFile.writeLine(message);
            if (hostControl != null)
            {
                hostControl.sendDebugMessage(message);
            }
        }

        private static void copyStream(Stream source, Stream destination)
        {
            byte[] buffer = new byte[CopyBufferSize];
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// Copies the remote file uri to localFile, replacing it. binary false transfers in ASCII
        /// mode (text files such as registry.ini). hostControl, when given, is the unit's host
        /// connection and is told of a failure through its debug channel.
        /// </summary>
        public static bool Download(string uri, string localFile, bool binary, HostControl hostControl)
        {
            bool bSuccess = false;
            try
            {
                FtpWebRequest request = createRequest(uri, WebRequestMethods.Ftp.DownloadFile, binary);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream remote = response.GetResponseStream())
                using (FileStream local = new FileStream(localFile, FileMode.Create, FileAccess.Write))
                {
                    copyStream(remote, local);
                }
                bSuccess = true;
            }
            catch (Exception e)
            {
                reportFailure("download", uri, e, hostControl);
            }
            return bSuccess;
        }

        /// <summary>
        /// Copies localFile to the remote file uri, replacing it. binary false transfers in ASCII
        /// mode. progress is a progress display the transfer could report to; every caller passes
        /// null and nothing is reported. hostControl as for Download.
        /// </summary>
        public static bool Upload(string localFile, string uri, bool binary, object progress, HostControl hostControl)
        {
            bool bSuccess = false;
            try
            {
                FtpWebRequest request = createRequest(uri, WebRequestMethods.Ftp.UploadFile, binary);
                using (FileStream local = new FileStream(localFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    request.ContentLength = local.Length;
                    using (Stream remote = request.GetRequestStream())
                    {
                        copyStream(local, remote);
                    }
                }
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                }
                bSuccess = true;
            }
            catch (Exception e)
            {
                reportFailure("upload", uri, e, hostControl);
            }
            return bSuccess;
        }

        /// <summary>
        /// Deletes the remote file uri. False when it could not be deleted, including when it does
        /// not exist.
        /// </summary>
        public static bool RemoveFile(string uri)
        {
            bool bSuccess = false;
            try
            {
                FtpWebRequest request = createRequest(uri, WebRequestMethods.Ftp.DeleteFile, true);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                }
                bSuccess = true;
            }
            catch (Exception e)
            {
                reportFailure("delete", uri, e, null);
            }
            return bSuccess;
        }

        /// <summary>
        /// True when the remote folder uri (ending in '/') can be listed.
        /// </summary>
        public static bool DoesDirectoryExist(string uri)
        {
            bool bExists = false;
            try
            {
                FtpWebRequest request = createRequest(uri, WebRequestMethods.Ftp.ListDirectory, false);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    reader.ReadToEnd();
                }
                bExists = true;
            }
            catch (Exception e)
            {
                reportFailure("list", uri, e, null);
            }
            return bExists;
        }
    }
}
