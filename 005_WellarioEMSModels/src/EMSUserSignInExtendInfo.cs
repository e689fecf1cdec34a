using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 登陆操作附加信息类
    /// </summary>
    /// <remarks>
    /// 收集登陆账户的附加信息
    /// </remarks>
    [Serializable]
    public class EMSUserSignInExtendInfo
    {
        #region 基本属性
        /// <summary>
        /// 是否强制登录。预设值：false。
        /// </summary>
        /// <remarks>
        /// 强制登陆会终止其他位置的这个账户的登陆。各个位置未执行操作会有结束提示。
        /// </remarks>
        public bool IsForce { get; set; }

        /// <summary>
        /// 返回数据是否压缩状态
        /// </summary>
        public bool IsDataCompressed { get; set; }


        /// <summary>
        /// 是否自动重恢复登陆。预设值：true。
        /// </summary>
        public bool IsAutoResumeSignIn { get; set; }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSUserSignInExtendInfo()
        {
            IsForce = false;
            IsDataCompressed = true;
            IsAutoResumeSignIn = true;
        }
        #endregion
    }
}
