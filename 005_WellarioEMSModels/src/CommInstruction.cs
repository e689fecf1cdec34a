using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 同步到_门店_指令定义类
    /// </summary>
    /// <remarks>
    ///================同步将实时通信指令推送到门店来修改值
    ///<para>前缀：定义当前指令对应的业务模块名称. </para>
    ///<para>模块名称： BAS：基础设置    FAM：固定资产管理    WM：仓储管理系统    SPM：报价单及销售单    PPM：采购单   TPA：第三方账户管理    GSS：指令式系统</para>
    ///<para>指令示例：例如FAM_QMJZ期末结账指令，系统検测到基础设置的相关资料不一致，会发送同步请求，通知门店更新，指令名称为FAM_QMJZ </para>
    ///================通用指令
    ///<para>指令示例：重新登录、重启系统等等</para>
    ///</remarks>
    [Serializable]
    public class CommInstruction
    {
        #region 基础属性
        private DateTime mBuildTime = DateTime.Now;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime BuildTime { get { return mBuildTime; } }

        private string mSendUserCode = string.Empty;
        /// <summary>
        /// 指令发送方
        /// </summary>
        public string SendUserCode { get { return mSendUserCode; } }

        private string mAcc4SendUserName = string.Empty;
        /// <summary>
        /// 指令发送名称
        /// </summary>
        public string Acc4SendUserName
        {
            get { return mAcc4SendUserName; }
            set { mAcc4SendUserName = value; }
        }

        private string mRecieveUserCode = string.Empty;
        /// <summary>
        /// 指令接受方
        /// </summary>
        public string RecieveUserCode
        {
            get { return mRecieveUserCode; }
            set { mRecieveUserCode = value; }
        }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public CommInstruction()
        { }

        /// <summary>
        /// 构造方法
        /// </summary>
        public CommInstruction(string sendUserCode, string sendUserName, string recieveUserCode)
        {
            mBuildTime = DateTime.Now;
            mSendUserCode = sendUserCode;
            mAcc4SendUserName = sendUserName;
            mRecieveUserCode = recieveUserCode;
        }
        #endregion
    }
}
