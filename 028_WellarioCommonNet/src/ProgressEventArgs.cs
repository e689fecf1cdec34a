/*
 * Event data for transfer progress; handlers read the byte count through BytesTransferred only.
 */
using System;
using System.Net.Sockets;

namespace Wellario.Common.Net
{
    // 上传  任务文件 进度事件处理
    public class ProgressEventArgs : EventArgs
    {
        private long bytesTransferred;
        public long BytesTransferred{get { return bytesTransferred; }}

    }
}
