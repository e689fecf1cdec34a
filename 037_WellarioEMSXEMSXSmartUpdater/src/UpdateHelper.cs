/*
 * Holds the installed and remote versions as shared static state and picks which remote version to
 * install. ReadCurVersion and ReadRemoteVersions must run before VersionToInstall. Versions are
 * compared by their major and build parts only.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Wellario.EMSX.EMSXSmartUpdater
{
    public static class UpdateHelper
    {
        #region <-- 全局变量 -->

        #region <-- 关于软件 -->

        /// <summary>
        /// Base address of the manifest; the download paths for each version are resolved against
        /// it.
        /// </summary>
        public static string RootURL;
        /// <summary>
        /// Path to the installed product executable; its folder is where downloaded files are
        /// written.
        /// </summary>
        public static string CurProduct;
        public static FileVersionInfo CurVersion;
        public static string CurVersion_All;
        public static int CurVersion_Gen = 0;
        public static int CurVersion_Build = 0;
        public static string RemoteVersion_Stable = "0.0.0.0";
        public static int RemoteVersion_Stable_Gen = 0;
        public static int RemoteVersion_Stable_Build = 0;
        public static string RemoteVersion_Newest;
        public static int RemoteVersion_Newest_Gen = 0;
        public static int RemoteVersion_Newest_Build = 0;

        #endregion

        #region <-- 关于更新 -->

        public static Downloader4RemoteXMLDocument
            mDownloader4RemoteXMLDocument;

        public static Downloader4RemoteFile
            mDownlowder4RemoteFile;

        #endregion

        #endregion

        static UpdateHelper()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// 读取已安装的版本 (CurProduct 的 FileVersionInfo); 尚未安装时为 0.0.0.0.
        /// </summary>
        public static void ReadCurVersion()
        {
            CurVersion = File.Exists(CurProduct) ? FileVersionInfo.GetVersionInfo(CurProduct) : null;
            CurVersion_All = CurVersion?.FileVersion ?? "0.0.0.0";
            CurVersion_Gen = CurVersion?.FileMajorPart ?? 0;
            CurVersion_Build = CurVersion?.FileBuildPart ?? 0;
        }

        /// <summary>
        /// 从更新清单的根元素读取稳定版 (Stable) 与最新版 (Newest).
        /// </summary>
        public static void ReadRemoteVersions(XmlDocument manifest)
        {
            RemoteVersion_Stable = manifest.DocumentElement.GetAttribute("Stable");
            // A missing or malformed attribute makes the Version constructor throw. A two-part
            // value such as "2.1" gives a Build of -1.
            Version stable = new Version(RemoteVersion_Stable);
            RemoteVersion_Stable_Gen = stable.Major;
            RemoteVersion_Stable_Build = stable.Build;
            RemoteVersion_Newest = manifest.DocumentElement.GetAttribute("Newest");
            Version newest = new Version(RemoteVersion_Newest);
            RemoteVersion_Newest_Gen = newest.Major;
            RemoteVersion_Newest_Build = newest.Build;
        }

        /// <summary>
        /// 要安装的版本: 低于稳定版时升到稳定版, 否则低于最新版时升到最新版; 已是最新时为 null.
        /// </summary>
        public static string VersionToInstall()
        {
            // The stable version is checked first, so an install below stable moves to stable
            // before it is offered the newest.
            if (IsNewerThanCur(RemoteVersion_Stable_Gen, RemoteVersion_Stable_Build))
                return RemoteVersion_Stable;
            if (IsNewerThanCur(RemoteVersion_Newest_Gen, RemoteVersion_Newest_Build))
                return RemoteVersion_Newest;
            return null;
        }

        private static bool IsNewerThanCur(int gen, int build)
        {
            return gen > CurVersion_Gen || (gen == CurVersion_Gen && build > CurVersion_Build);
        }
    }
}
