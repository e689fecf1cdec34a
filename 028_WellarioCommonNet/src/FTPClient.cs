/*
 * Holds the connection settings and transfer state for an FTP client. Callers push the host, port,
 * path, user, password, worker threads and flags in through write-only properties. They read
 * progress, size, current indices and the abort flag back through read-only properties. Each
 * property only copies a value to or from one private field, with no checks on the way.
 */
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Wellario.Common.Net
{
    public class FTPClient
    {
        /// <summary>
        /// The handler signature for OnUserRequest, which passes one int index to each subscriber.
        /// </summary>
        public delegate void UserRequest(int m_index);

        /// <summary>
        /// With no subscribers the event is null, so code that raises it must check for null first.
        /// </summary>
        public event UserRequest OnUserRequest;
        /// <summary>
        /// Write-only: the handle goes into upssThread and cannot be read back through this
        /// property.
        /// </summary>
        public Thread PutThread
        {
            set
            {
                this.upssThread = value;
            }
        }
        public Thread DownThread
        {
            set
            {
                this.downssThread = value;
            }
        }
        /// <summary>
        /// Returns mNowLength as stored; as a long field it is 0 until assigned.
        /// </summary>
        public long NowLength1
        {
            get
            {
                return this.mNowLength;
            }
        }
        public  bool IsZT
        {
            set
            {
                this.m_ZTflag = value;
            }
        }
        public  bool IsTZ
        {
            set
            {
                this.m_TZflag = value;
            }
        }
        /// <summary>
        /// Reads strSize, which is 0 until assigned.
        /// </summary>
        public long StrDownFilesize//原文件大小，用作看是否已完成文档下载
        {
            get
            {
                return this.strSize; 

            }
        }

        /// <summary>
        /// Write-only; the value is stored in NumofTask.
        /// </summary>
        public int FinishCount
        {
            set
            {
                this.NumofTask = value;
            }
        }//完成任务数

        //监控 删除文件的线程
        public Thread mdeleteThread;

         //删除文件的角标
        public  int mdeleteIndex = -1;//删除文件的角标

         //文件列表使用
        public string RemoteHost
        {
            set
            {
                this.mRemoteHost = value;
            }
        }//ftp服务器地址
        public int RemotePort
        {
            set
            {
                this.mRemotePort = value;
            }
        }//端口
        public string RemotePath
        {
            set
            {
                this.mRemotePath = value;
            }
        }
        public string RemoteUser
        {
            set
            {
                this.mRemoteUser = value;
            }
        }
        public string RemotePass
        {
            set
            {
                this.mRemotePass = value;
            }
        }
        /// <summary>
        /// Reads the state live from cSocket1 on each call, so cSocket1 must be assigned before
        /// this is read, or the access throws NullReferenceException.
        /// </summary>
        public bool Connected
        {
            get
            {
                return this.cSocket1.Connected;
            }
        }
        public string MCurpath
        {
            get
            {
                return m_curpath;
            }
        }
        public int CurPutIndex
        {
            get
            {
                return m_cupputindex;
            }
        }
        public int CurDownloadIndex
        {
            get
            {
                return m_cudownindex;
            }
        }
        /// <summary>
        /// Reads m_abort, which starts as false.
        /// </summary>
        public bool IsAbort
        {
            get
            {
                return m_abort;
            }
        }

        private string mRemoteHost;
        private int mRemotePort;
        private string mRemotePath;
        private string mRemoteUser;
        private string mRemotePass;
        //文件上传区域以及界面操作区域
        private Thread upssThread;
        private string mLocalPath;
        /// <summary>
        /// Set only through IsZT; it has no getter.
        /// </summary>
        private bool m_ZTflag ;//续传
        /// <summary>
        /// Set only through IsTZ; it has no getter.
        /// </summary>
        private bool m_TZflag ;//断点重建
        private int m_fileCount;
        FileStream mFileStreamRead;
        private bool m_rebuild;


      
        //用来处理文件下载的
        private string strLocaladd;//下载本地文件地址

        //下载
        private Thread downssThread;
        private long strSize;//下载文件大小
        private int NumofTask;
        private long mNowLength;

        private string m_curpath;
        private int m_cupputindex;
        private int m_cudownindex;

        private  bool m_abort ;//异常标记

        /// <summary>
        /// Holds the transfer mode; none of the properties above set or expose it.
        /// </summary>
        private TransferType mTransferType;

        //5-2-1模块
        // 所有的模块共用一个64K的 byte[] buffer 数据
        private static int mBLOCK_SIZE = 65536;
        // 与FTP服务器的连接通道
        private Socket cSocket1;

        // 所有模块共用的数据编码转换对象
        private byte[] buffer;
        /// <summary>
        /// Has no initializer, so it stays null until assigned, as buffer does.
        /// </summary>
        private Encoding enc;


        #region 公用del 5-2-2
        //文件列表使用
        public enum TransferType
        {
            /// <summary>
            /// Binary is member 0, so it is the default value of a TransferType field such as
            /// mTransferType.
            /// </summary>
            Binary,
            ASCII
        }

        #endregion
    }
}
