/*
 * Holds the client's process-wide connection state: the remote and local proxies, the signed-in
 * session and its password, the run mode and a clock that follows the server. Init must run first.
 * It registers a TCP channel and publishes a MuziImpl on it for server callbacks, creates both
 * proxies, probes the server, and starts a one-second timer and a sixty-second heartbeat. The
 * one-second tick estimates server time from local elapsed time. The heartbeat fetches the time
 * again, tracks IsOffLine, raises OnConnectionLost or OnConnectionResumed and signs in again after
 * an outage. Messages the server pushes through MuziImpl become OnMessageArrived and
 * OnNotifyMessageArrived events.
 */
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows.Forms;

using Dalsalia.Common.Interoperation;
using Dalsalia.Data.Models;
using Wellario.EMS.Models;
using Wellario.EMS.Models.SYS;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore.Properties;

namespace Wellario.EMS.ClientsCore
{
    public static class Majordomo
    {
        /// <summary>
        /// Read through CurLeon4Base; while it is null, IsLeon4BaseConnecting reports false without
        /// making any call.
        /// </summary>
        static ILeon4Base mILeon4Base;
        public static ILeon4Base CurLeon4Base
        {
            get
            {
                return mILeon4Base;
            }
        }

        public static bool IsSystemLocking = false;

        #region 系统服务器时间
        /// <summary>
        /// 服务器当前时间更新事件
        /// </summary>
        public static event EventHandler OnServerCurrentTimeUpdated;
        /// <summary>
        /// 主时钟,每秒钟更新一次系统时间
        /// </summary>  
        static Timer mMainSecondTimer = null;
        /// <summary>
        /// 心跳,每60秒发一次
        /// </summary>
        static Timer mHeartBeatTimer = null;

        /// <summary>
        /// 与服务端连接是否正常       
        /// </summary>
        public static bool IsLeon4BaseConnecting
        {
            get
            {
                if (Majordomo.CurLeon4Base == null)
                    return false;
                // Any time reply counts as connected. Only failures that
                // RemoteProxy.IsServerFailure recognises become false; other exceptions reach the
                // caller.
                try
                {
                    //能取到服务端时间即连接正常
                    Majordomo.CurLeon4Base.GetCurrentTime(EMSBuffers.GSS.ShopCode4Base);
                    return true;
                }
                catch (Exception e) when (RemoteProxy.IsServerFailure(e))
                {
                    return false;
                }
            }
        }

        public static DateTime RemoteTimeCurrent
        {
            get
            {
                // Advanced once per second by the main timer: the last fetched server time plus
                // the local time elapsed since that fetch.
                return mRemoteTimeCurrent;
            }
        }

        public static DateTime RemoteTimeLastUpdate
        {
            get
            {
                // The server time as last fetched by updateRemoteTime, either at Init or by a
                // heartbeat.
                return mRemoteTimeLastUpdate;
            }
        }

        /// <summary>
        /// 上次取得服务器时间时的本机时间
        /// </summary>
        static DateTime mLocalTimeLastUpdate;

        /// <summary>
        /// 与服务端连接断开事件(心跳取不到服务器时间)
        /// </summary>
        public static event EventHandler OnConnectionLost;
        /// <summary>
        /// 与服务端连接已恢复事件(恢复后已自动重新登录)
        /// </summary>
        public static event EventHandler<ConnectionResumeEventArgs> OnConnectionResumed;

        /// <summary>
        /// 取服务器时间, 作为服务器时钟的起点
        /// </summary>
        static void updateRemoteTime()
        {
            // The remote time is fetched first, so if the call throws none of the three fields
            // change. The local timestamp is taken after the reply, so the time the call took is
            // not added later.
            mRemoteTimeLastUpdate = mCurRemoteProxy.OnGetRemoteDateTime();
            mLocalTimeLastUpdate = DateTime.Now;
            mRemoteTimeCurrent = mRemoteTimeLastUpdate;
        }

        /// <summary>
        /// 主时钟: 按本机经过的时间推算服务器当前时间
        /// </summary>
        static void mMainSecondTimer_Tick(object sender, EventArgs e)
        {
            // For example, if the server time 10:00:00 was fetched at local 09:58:30 and it is now
            // 09:59:15 locally, the estimate is 10:00:45. If no fetch has happened yet, both
            // stored times are DateTime.MinValue, so the result equals the local DateTime.Now.
            mRemoteTimeCurrent = mRemoteTimeLastUpdate + (DateTime.Now - mLocalTimeLastUpdate);
            if (OnServerCurrentTimeUpdated != null)
                OnServerCurrentTimeUpdated(null, EventArgs.Empty);
        }

        /// <summary>
        /// 心跳: 重取服务器时间; 取不到时转为离线并通知, 离线后又取到时自动重新登录并通知
        /// </summary>
        static void mHeartBeatTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // OnGetRemoteDateTime does not go through RemoteProxy.call, so a lost server shows
                // up here as an exception that the filter below catches.
                updateRemoteTime();
            }
            catch (Exception ex) when (RemoteProxy.IsServerFailure(ex))
            {
                // OnConnectionLost is raised only on the change from online to offline, not on
                // every failed heartbeat; at 60 seconds per heartbeat an outage is noticed within
                // about a minute.
                if (!mIsOffLine)
                {
                    mIsOffLine = true;
                    if (OnConnectionLost != null)
                        OnConnectionLost(null, EventArgs.Empty);
                }
                return;
            }
            if (mIsOffLine)
            {
                // The flag is cleared before signing in again, so the state already reads online
                // while SignIn runs. The sign-in happens only when a session exists, using its
                // user code, the password kept by the last SignIn and forceSignIn set to true;
                // with no session the event reports false.
                mIsOffLine = false;
                bool signedIn = mCurSession != null && SignIn(mCurSession.User.Code, mTemp_Password, true).Succeed;
                if (OnConnectionResumed != null)
                    OnConnectionResumed(null, new ConnectionResumeEventArgs(signedIn));
            }
        }
        #endregion 系统服务器时间

        #region 用户身份与权限
        static Product mCurProduct;
        static int mCurProductReadCount;
        /// <summary>
        /// Replaced on every Init; the EMSBuffers getters reach the server through this field via
        /// CurRemoteProxy.
        /// </summary>
        static RemoteProxy mCurRemoteProxy;
        static LocalProxy mCurLocalProxy;
        static Session mCurSession;
        //远程服务器时间维护
        static DateTime mRemoteTimeLastUpdate;
        static DateTime mRemoteTimeCurrent;

        /// <summary>
        /// 当前应用程序的运行环境, 系统启动的时候会有初始化过程
        /// 如果你需要在插件里使用该属性，一定要记得予以初始化工作
        /// </summary>
        static RunMode mRunMode = RunMode.All;
        /// <summary>
        /// Defaults to All until startup or a plug-in sets it.
        /// </summary>
        public static RunMode RunMode
        {
            get { return mRunMode; }
            set { mRunMode = value; }
        }

        /// <summary>
        /// 帐管当前操作员
        /// </summary>
        public static Session CurSession
        {
            // Setting this directly stores no password, so an automatic re-sign-in on reconnect
            // still uses the password from the last successful SignIn.
            get { return mCurSession; }
            set { mCurSession = value; }
        }

        /// <summary>
        /// EMS远程代理
        /// </summary>
        public static RemoteProxy CurRemoteProxy
        {
            get { return mCurRemoteProxy; }
            set { mCurRemoteProxy = value; }
        }

        public static LocalProxy CurLocalProxy
        {
            get { return mCurLocalProxy; }
            set { mCurLocalProxy = value; }
        }

        public static Product CurProduct
        {
            set { mCurProduct = value; }
        }

        /// <summary>
        /// Password of the last successful SignIn, kept in memory for the heartbeat's automatic
        /// re-sign-in and cleared by SignOut.
        /// </summary>
        static string mTemp_Password;

        static bool mIsSignOutForcely;
        static bool mIsOffLine;

        public static bool IsSignOutForcely
        {
            get
            {
                return mIsSignOutForcely;
            }
        }
        #endregion

        #region 绑定外部程序信息
        #region 通用版外部程序信息读取
        /// <summary>
        ///   当前工作路径
        /// </summary>
        static string mSVExPath;
        //应用程序空间闪屏图片文件全路径
        static string mSVEx_SplashImage;
        static string mSVEx_HeaderImage41;
        static string mSVEx_HeaderImage43;
        static string mSVEx_Logo;
        static string mSVEx_Logo_SVExID;
        static string mSVEx_Logo_Title;
        static string mSVEx_Logo_Name;
        static string mSVEx_Logo_Company;
        static string mSVEx_Logo_Website;
        static string mSVEx_Logo_Theme;


        public static string SVExPath
        {
            get
            {
                return mSVExPath;
            }
        }
        /// <summary>
        /// 闪屏图片文件全路径
        /// </summary>
        public static string SVEx_SplashImage
        {
            get
            {
                return mSVEx_SplashImage;
            }
        }

        /// <summary>
        /// 软件版本文件夹中标志
        /// </summary>
        public static string SVEx_HeaderImage41
        {
            get
            {
                return mSVEx_HeaderImage41;
            }
        }
        /// <summary>
        /// 软件版本文件夹中标志
        /// </summary>
        public static string SVEx_HeaderImage43
        {
            get
            {
                return mSVEx_HeaderImage43;
            }
        }

        /// <summary>
        /// 企业版本软件代码
        /// </summary>
        public static string SVEx_Logo_SVExID
        {
            get
            {
                return mSVEx_Logo_SVExID;
            }
        }
        /// <summary>
        /// 企业版本软件标题
        /// </summary>
        public static string SVEx_Logo_Title
        {
            get
            {
                return mSVEx_Logo_Title;
            }
        }
        /// <summary>
        /// 企业版本软件名称
        /// </summary>
        public static string SVEx_Logo_Name
        {
            get
            {
                return mSVEx_Logo_Name;
            }
        }
        /// <summary>
        /// 企业版本软件公司
        /// </summary>
        public static string SVEx_Logo_Company
        {
            get
            {
                return mSVEx_Logo_Company;
            }
        }
        /// <summary>
        /// 企业版本软件网站
        /// </summary>
        public static string SVEx_Logo_Website
        {
            get
            {
                return mSVEx_Logo_Website;
            }
        }
        /// <summary>
        /// 企业版本软件主题
        /// </summary>
        public static string SVEx_Logo_Theme
        {
            get
            {
                return mSVEx_Logo_Theme;
            }
        }
        #endregion

        #region 通用版位置工作模式
        //是否具备企业个性化信息
        static bool mIsSpecialVersion4Partener;

        static bool hasJusticeIsSpecialVersion4Partener;
        /// <summary>
        /// 是否位于个性版本
        /// </summary>
        public static bool IsSpecialVersion4Partener
        {
            get
            {
                // Computed on the first read and cached through
                // hasJusticeIsSpecialVersion4Partener, so later changes to the splash image or
                // logo fields are not reflected.
                if (!hasJusticeIsSpecialVersion4Partener)
                {
                    mIsSpecialVersion4Partener = 
                        !string.IsNullOrEmpty(mSVEx_SplashImage)
                        || !string.IsNullOrEmpty(mSVEx_Logo)                        
                        ;

                    hasJusticeIsSpecialVersion4Partener = true;
                }
                return mIsSpecialVersion4Partener;
            }
        }
        #endregion
        #endregion

        #region 服务端探测部分

        
        /// <summary>
        /// 是否具有运行业务能力
        /// </summary>
        public static bool IsCanBusinessWorking
        {
            get
            {
                if (CurLocalProxy != null)//如果本地代理能力正常就是基础服务能力也正常
                {
                    return CurLocalProxy.IsCanWorking;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Smart站点自动登录密钥
        /// </summary>
        public static string WellarioSiteAUTOSignKEY
        {
            get
            {                
                return "";
            }
        }

        /// <summary>
        /// 是否具备业务能力
        /// </summary>
        public static bool IsCanBaseWorking
        {
            get
            {
                // RemoteProxy.IsCanWorking changes after each call made through RemoteProxy.call,
                // so this reflects the outcome of the latest server call rather than a fresh
                // probe.
                if(CurRemoteProxy != null)
                    return CurRemoteProxy.IsCanWorking;
                else
                    return false;


            }
        }
        #endregion


        #region 服务器标志合法性测试

        /// <summary>
        /// Port that the TCP channel actually bound, read back after registration and handed to the
        /// remote proxy so the server can call back.
        /// </summary>
        static int mMuziServerPort;

        /// <summary>
        /// 服务器IP地址
        /// </summary>
        static string mServerIP;
        public static string ServerIP
        {
            get
            {
                return mServerIP;
            }
        }

        #region 软件本地运行方式(单机or服务端)
        static string mLocalBindToIP;
        /// <summary>
        /// 本地TCP通道绑定的IP
        /// </summary>
        public static string LocalBindToIP
        {
            get
            {
                return mLocalBindToIP;
            }
        }

        public static bool IsOffLine
        {
            get
            {
                // True after an Init whose server probe failed, or after a failed heartbeat, until
                // a heartbeat succeeds again.
                return mIsOffLine;
            }
        }
        #endregion
        #endregion

        #region 启动与登录
        /// <summary>
        /// 服务器端口
        /// </summary>
        static int mServerPort;
        /// <summary>
        /// 本地TCP通道, 服务端经它回调 MuziImpl
        /// </summary>
        static TcpChannel mChannel;
        static MuziImpl mMuzi;

        /// <summary>
        /// 启动: 建本地TCP通道并发布 MuziImpl(muziServerPort 为 0 时用任一空闲端口), 按设置启动远程与本地代理,
        /// 开始服务器时钟与心跳. 设置来自启动程序的配置, 地址为空时为 127.0.0.1. 返回服务端是否可用
        /// </summary>
        public static bool Init(string serverIP, int serverPort, string localBindToIP, int muziServerPort)
        {
            // A null or empty server IP falls back to the loopback address, the same default that
            // RemoteProxy.OnStart applies.
            mServerIP = string.IsNullOrEmpty(serverIP) ? "127.0.0.1" : serverIP;
            mServerPort = serverPort;
            mLocalBindToIP = string.IsNullOrEmpty(localBindToIP) ? "127.0.0.1" : localBindToIP;

            // On a repeated Init the old channel is unregistered first, because registering a
            // second channel with the same name throws.
            if (mChannel != null)
                ChannelServices.UnregisterChannel(mChannel);
            Hashtable props = new Hashtable();
            props["name"] = "muzi";
            // Port 0 lets the operating system choose a free port; the real port is read back
            // below.
            props["port"] = muziServerPort;
            props["bindTo"] = mLocalBindToIP;
            // The binding and the machine name use the same local IP, so the URIs published for
            // MuziImpl carry the address the server is given at sign-in.
            props["machineName"] = mLocalBindToIP;
            BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
            // Full widens what the server-side formatter will deserialize in incoming callback
            // calls beyond the Low level's type set.
            provider.TypeFilterLevel = TypeFilterLevel.Full;
            mChannel = new TcpChannel(props, new BinaryClientFormatterSinkProvider(), provider);
            ChannelServices.RegisterChannel(mChannel, false);
            // For example, with port 0 the first channel URI might end in port 51234, and that
            // number becomes mMuziServerPort.
            mMuziServerPort = new Uri(((ChannelDataStore)mChannel.ChannelData).ChannelUris[0]).Port;
            // The callback object is published once per process under the name Muzi; later Init
            // calls keep the same object on the new channel.
            if (mMuzi == null)
            {
                mMuzi = new MuziImpl();
                RemotingServices.Marshal(mMuzi, "Muzi", typeof(IMuzi));
            }

            // These are the keys that RemoteProxy.OnStart reads.
            Hashtable settings = new Hashtable();
            settings["ServerIP"] = mServerIP;
            settings["ServerPort"] = mServerPort;
            settings["MuziServerPort"] = mMuziServerPort;
            mCurRemoteProxy = new RemoteProxy();
            mCurLocalProxy = new LocalProxy();
            mCurLocalProxy.OnStart();
            bool isWorking = mCurRemoteProxy.OnStart(settings);
            // A failed probe starts the client offline, so the first successful heartbeat then
            // takes the resume path.
            mIsOffLine = !isWorking;
            // The server clock is seeded only when the server answered; otherwise the time fields
            // keep their previous or default values.
            if (isWorking)
                updateRemoteTime();

            // The timers are created and wired once, so repeated Init calls do not attach handlers
            // twice. They are Windows Forms timers, so ticks run only while the UI thread pumps
            // messages.
            if (mMainSecondTimer == null)
            {
                mMainSecondTimer = new Timer();
                mMainSecondTimer.Interval = 1000;
                mMainSecondTimer.Tick += mMainSecondTimer_Tick;
                mHeartBeatTimer = new Timer();
                mHeartBeatTimer.Interval = 60 * 1000;
                mHeartBeatTimer.Tick += mHeartBeatTimer_Tick;
            }
            mMainSecondTimer.Start();
            mHeartBeatTimer.Start();
            return isWorking;
        }

        /// <summary>
        /// 登录(账套为系统基本账套): 成功时 CurSession 为服务端给的会话
        /// </summary>
        public static Result SignIn(string userCode, string password, bool forceSignIn)
        {
            // Signs in to the base account ShopCode4Base, passing this machine's name and the
            // local bind IP that the server uses for callbacks.
            Result r = mCurRemoteProxy.OnSignIn(EMSBuffers.GSS.ShopCode4Base, userCode, password, Environment.MachineName, mLocalBindToIP, (int)mRunMode, forceSignIn, false);
            // On failure, the previous session and password are left in place.
            if (r.Succeed)
            {
                mCurSession = (Session)r.Data;
                mTemp_Password = password;
            }
            return r;
        }

        /// <summary>
        /// 注销当前会话
        /// </summary>
        public static void SignOut()
        {
            if (mCurSession == null)
                return;
            // OnSignOut swallows server failures through RemoteProxy.call, so the local session is
            // cleared even when the server cannot be reached.
            mCurRemoteProxy.OnSignOut(mCurSession.User.Code);
            mCurSession = null;
            mTemp_Password = null;
        }
        #endregion

        #region 消息机制
        /// <summary>
        /// 系统单据通知事件
        /// </summary>
        public static event EventHandler<NotifyMessageEventArgs> OnNotifyMessageArrived;

        /// <summary>
        /// 系统消息通知事件
        /// </summary>
        public static event EventHandler<MessageArrivedEventArgs> OnMessageArrived;

        /// <summary>
        /// 派发服务端送来的一条消息(由 MuziImpl 在通道线程上调用)
        /// </summary>
        internal static void InformMessageArrived(object message)
        {
            // The object is matched against both message types independently, and an object of
            // neither type raises no event. Handlers run on the remoting thread, so Windows Forms
            // handlers must marshal to the UI thread before touching controls.
            CommMessage comm = message as CommMessage;
            if (comm != null && OnMessageArrived != null)
                OnMessageArrived(null, new MessageArrivedEventArgs(comm));
            NotifyMessage notify = message as NotifyMessage;
            if (notify != null && OnNotifyMessageArrived != null)
                OnNotifyMessageArrived(null, new NotifyMessageEventArgs(notify));
        }

        /// <summary>
        /// 系统消息通知事件参数
        /// </summary>
        public class MessageArrivedEventArgs : EventArgs
        {
            CommMessage mMessage;
            public CommMessage Message
            {
                set { mMessage = value; }
                get { return mMessage; }
            }

            public MessageArrivedEventArgs(CommMessage message)
                : base()
            {
                mMessage = message;
            }
        }
        /// <summary>
        /// 系统单据通知事件参数
        /// </summary>
        public class NotifyMessageEventArgs : EventArgs
        {
            NotifyMessage mNotifyMessage;
            public NotifyMessage NotifyMessage
            {
                set { mNotifyMessage = value; }
                get { return mNotifyMessage; }
            }

            public NotifyMessageEventArgs(NotifyMessage aNotifyMessage)
                : base()
            {
                mNotifyMessage = aNotifyMessage;
            }
        }

        #endregion

        /// <summary>
        /// 与服务端连接已恢复事件参数
        /// </summary>
        public class ConnectionResumeEventArgs : EventArgs
        {
            bool mIfAutoSignInSucceed;
            public ConnectionResumeEventArgs(bool IfAutoSignInSucceed)
                : base()
            {
                mIfAutoSignInSucceed = IfAutoSignInSucceed;
            }



            /// <summary>
            /// 是否已经自动登录转移成功
            /// </summary>
            public bool AutoSignInSucceed
            {
                get
                {
                    return mIfAutoSignInSucceed;
                }
            }
        }

    }
}
