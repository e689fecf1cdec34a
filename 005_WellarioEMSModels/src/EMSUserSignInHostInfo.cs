using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 登陆操作宿主机环境信息类
    /// </summary>
    /// <remarks>
    /// 收集登陆账户的端口环境信息
    /// </remarks>
    [Serializable]
    public class EMSUserSignInHostInfo
    {
        #region 基本属性
        /// <summary>
        /// 当前操作所在平台
        /// </summary>
        /// <remarks>
        /// 当客户端请求时必须有本属性值
        /// </remarks>
        public string Platform { get; set; }
        /// <summary>
        /// 主机计算机名称
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// 登陆IP
        /// </summary>
        public string LocalIP { get; set; }

        /// <summary>
        /// 对外公网IP
        /// </summary>
        public string PublicIP { get; set; }

        /// <summary>
        /// 机器特征字串（网卡MAC+硬盘硬件SN）
        /// </summary>
        public string MachineString { get; set; }

        /// <summary>
        /// Ping服务端的TTL值
        /// </summary>
        public int TTLPingServer { get; set; }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSUserSignInHostInfo()
        {
            Platform = EMSClientPlatforms.WIN;
            HostName = string.Empty;
            LocalIP = string.Empty;
            PublicIP = string.Empty;
            MachineString = string.Empty;
            TTLPingServer = -1;
        }
        #endregion
    }
}
