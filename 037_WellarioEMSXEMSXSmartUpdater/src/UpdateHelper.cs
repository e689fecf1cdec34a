using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;

namespace Wellario.EMSX.EMSXSmartUpdater
{
    /// <summary>
    /// Shared version and download state for the updater; every member is static, so one set of
    /// values serves the whole process.
    /// </summary>
    public static class UpdateHelper
    {
        #region <-- 全局变量 -->

        #region <-- 关于软件 -->

        public static string RootURL;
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

        /// <summary>
        /// Runs HappyToLogMsg.Startup once, before the first use of any member of this class.
        /// </summary>
        static UpdateHelper()
        {
            HappyToLogMsg.Startup();
        }
    }
}
