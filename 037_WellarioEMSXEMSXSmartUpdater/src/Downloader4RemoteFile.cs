using System;
using System.Net;

namespace Wellario.EMSX.EMSXSmartUpdater
{
    /// <summary>
    /// 异步下载远程文件到本地, 报告进度与完成.
    /// </summary>
    public class Downloader4RemoteFile
    {
        private readonly WebClient mClient = new WebClient();

        /// <summary>
        /// 当前文件的下载进度 (百分比).
        /// </summary>
        public event Action<int> ProgressChanged;

        /// <summary>
        /// 当前文件下载结束; 参数为失败的原因, 成功时为 null.
        /// </summary>
        public event Action<Exception> Completed;

        public Downloader4RemoteFile()
        {
            mClient.DownloadProgressChanged += (sender, e) => ProgressChanged?.Invoke(e.ProgressPercentage);
            mClient.DownloadFileCompleted += (sender, e) => Completed?.Invoke(e.Error);
        }

        /// <summary>
        /// 开始把 url 处的文件下载到 path.
        /// </summary>
        public void Download(Uri url, string path)
        {
            mClient.DownloadFileAsync(url, path);
        }
    }
}
