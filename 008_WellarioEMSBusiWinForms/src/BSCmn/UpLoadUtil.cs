/*
 * Runs single FTP commands against a document server for listing, transferring, renaming and
 * deleting remote files and directories. Every request is built by CreateRequest, which appends
 * the relative path to ServerUri and reads the settings again on each call. A directory delete
 * uses List to walk the tree and removes the contents before the directory.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;

namespace Wellario.EMS.BusiWinForms.BSCmn
{
    /// <summary>
    /// 文档库（FTP）的传输工具：服务器地址、用户与密码取自配置 EPADOC.Server / EPADOC.User / EPADOC.Password
    /// </summary>
    public static class UpLoadUtil
    {
        /// <summary>
        /// 是否取消正在进行的上传（在两个文件之间检查）
        /// </summary>
        public static bool CancelUploading;

        /// <summary>
        /// 文档库的根地址，如 ftp://127.0.0.1:2121/
        /// </summary>
        public static string ServerUri
        {
            get
            {
                string vUri = ConfigurationManager.AppSettings["EPADOC.Server"];
                if (string.IsNullOrEmpty(vUri)) vUri = "ftp://127.0.0.1/";
                // A missing setting falls back to a local default, and a trailing slash is ensured
                // so relative paths can simply be appended.
                return vUri.EndsWith("/") ? vUri : vUri + "/";
            }
        }

        private static FtpWebRequest CreateRequest(string remotePath, string method)
        {
            // Leading slashes are trimmed, so "/docs/a.txt" and "docs/a.txt" both become ServerUri
            // + "docs/a.txt".
            FtpWebRequest vRequest = (FtpWebRequest)WebRequest.Create(ServerUri + remotePath.TrimStart('/'));
            vRequest.Method = method;
            vRequest.UsePassive = true;
            vRequest.UseBinary = true;
            // Binary, passive mode with KeepAlive off, so each request closes its own connection;
            // missing credentials fall back to anonymous with an empty password.
            vRequest.KeepAlive = false;
            vRequest.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["EPADOC.User"] ?? "anonymous", ConfigurationManager.AppSettings["EPADOC.Password"] ?? string.Empty);
            return vRequest;
        }

        private static void Execute(string remotePath, string method)
        {
            // For commands without payload; a server error surfaces as an exception from
            // GetResponse.
            using (CreateRequest(remotePath, method).GetResponse()) { }
        }

        /// <summary>
        /// 列出目录的内容：名称与是否为目录
        /// </summary>
        public static IList<KeyValuePair<string, bool>> List(string remoteDir)
        {
            List<KeyValuePair<string, bool>> vItems = new List<KeyValuePair<string, bool>>();
            // TrimEnd removes every trailing slash, so "docs" and "docs//" both become "docs/".
            string vDir = remoteDir.TrimEnd('/') + "/";
            using (FtpWebResponse vResponse = (FtpWebResponse)CreateRequest(vDir, WebRequestMethods.Ftp.ListDirectoryDetails).GetResponse())
            using (StreamReader vReader = new StreamReader(vResponse.GetResponseStream()))
            {
                string vLine;
                while ((vLine = vReader.ReadLine()) != null)
                {
                    // Unix 格式：drwxr-xr-x 2 owner group 4096 Jan 1 00:00 name
                    string[] vParts = vLine.Split(new char[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                    // Splitting into at most nine parts keeps a name with spaces in the last part;
                    // shorter lines and the . and .. entries are skipped, and a leading "d" marks
                    // a directory.
                    if (vParts.Length < 9 || vParts[8] == "." || vParts[8] == "..") continue;
                    vItems.Add(new KeyValuePair<string, bool>(vParts[8], vLine.StartsWith("d")));
                }
            }
            return vItems;
        }

        public static void Upload(string localFile, string remoteFile)
        {
            FtpWebRequest vRequest = CreateRequest(remoteFile, WebRequestMethods.Ftp.UploadFile);
            using (Stream vTarget = vRequest.GetRequestStream())
            using (FileStream vSource = File.OpenRead(localFile))
                vSource.CopyTo(vTarget);
            // The request stream is closed first; GetResponse then reports whether the upload
            // succeeded and throws if not.
            using (vRequest.GetResponse()) { }
        }

        public static void Download(string remoteFile, string localFile)
        {
            using (WebResponse vResponse = CreateRequest(remoteFile, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream vSource = vResponse.GetResponseStream())
            using (FileStream vTarget = File.Create(localFile))
                vSource.CopyTo(vTarget);
        }

        public static void MakeDirectory(string remoteDir)
        {
            Execute(remoteDir, WebRequestMethods.Ftp.MakeDirectory);
        }

        public static void Rename(string remotePath, string newName)
        {
            FtpWebRequest vRequest = CreateRequest(remotePath, WebRequestMethods.Ftp.Rename);
            // newName is sent as given, without the trimming or joining applied to remotePath.
            vRequest.RenameTo = newName;
            using (vRequest.GetResponse()) { }
        }

        /// <summary>
        /// 删除文件，或删除目录及其中的全部内容
        /// </summary>
        public static void Delete(string remotePath, bool isDirectory)
        {
            if (!isDirectory)
            {
                Execute(remotePath, WebRequestMethods.Ftp.DeleteFile);
                return;
            }
            // Depth first: Delete("docs", true) with docs/a.txt and docs/sub deletes a.txt,
            // empties and removes docs/sub by recursion, and only then removes docs.
            foreach (KeyValuePair<string, bool> vItem in List(remotePath))
                Delete(remotePath.TrimEnd('/') + "/" + vItem.Key, vItem.Value);
            Execute(remotePath, WebRequestMethods.Ftp.RemoveDirectory);
        }
    }
}
