
namespace Wellario.EMS.Models
{
    /// <summary>
    /// 同步到门店主体业务指令清单
    /// </summary>
    /// <remarks>
    ///================同步将实时通信指令推送到门店来修改值
    ///<para>前缀：定义当前指令对应的业务模块名称. </para>
    ///<para>模块名称： BAS：基础设置    FAM：固定资产管理    WM：仓储管理系统    SPM：报价单及销售单    PPM：采购单   TPA：第三方账户管理    GSS：指令式系统</para>
    ///<para>指令示例：例如FAM_QMJZ期末结账指令，系统検测到基础设置的相关资料不一致，会发送同步请求，通知门店更新，指令名称为FAM_QMJZ </para>
    ///================通用指令
    ///<para>指令示例：重新登录、重启系统等等</para>
    ///</remarks>
    public static class SyncPushToShopBusinessInstructions
    {
        #region ================通用指令
        /// <summary>
        /// 基础设置修改
        /// </summary>
        /// <remarks>
        ///检測修改项为：会计科目、往来单位、员工、辅助核算项、辅助属性、产品、库房、仓位、经济合同、当前门店信息设置、GS1参数设置
        /// </remarks>
        public static readonly string FAM_QMJZ = "FAM_QMJZ";

        /// <summary>
        /// 立即终止当前登录状态，重新登录系统
        /// </summary>
        public static readonly string Reboot = "Reboot";
        #endregion

        #region ================RSM_结算收款单
        /// <summary>
        /// 合作单位创建
        /// </summary>
        /// <remarks>
        ///应付账款增加
        /// </remarks>
        public static readonly string SRM_Supplier_BuildPayableAccountAuto = "SRM_Supplier_BuildPayableAccountAuto";

        /// <summary>
        /// 合作单位重算
        /// </summary>
        /// <remarks>
        ///应付账款减少
        /// </remarks>
        public static readonly string SRM_Supplier_DeletePayableAccount = "SRM_Supplier_DeletePayableAccount";

        /// <summary>
        /// 合作单位创建
        /// </summary>
        /// <remarks>
        ///待摊费用增加
        /// </remarks>
        public static readonly string SRM_Supplier_BuildPrepayAccountAuto = "SRM_Supplier_BuildPrepayAccountAuto";

        /// <summary>
        /// 合作单位重算
        /// </summary>
        /// <remarks>
        ///待摊费用减少
        /// </remarks>
        public static readonly string SRM_Supplier_DeletePrepayAccount = "SRM_Supplier_DeletePrepayAccount";
        #endregion

        #region ================RSM_结算收取单
        /// <summary>
        /// 合作单位创建
        /// </summary>
        /// <remarks>
        ///合作单位统一
        /// </remarks>
        public static readonly string CRM_Customer_Unite = "CRM_Customer_Unite";

        /// <summary>
        /// 合作单位创建
        /// </summary>
        /// <remarks>
        ///应收账款增加
        /// </remarks>
        public static readonly string CRM_Customer_BuildReceivableAccountAuto = "CRM_Customer_BuildReceivableAccountAuto";

        /// <summary>
        /// 合作单位重算
        /// </summary>
        /// <remarks>
        ///应收账款减少
        /// </remarks>
        public static readonly string CRM_Customer_DeleteReceivableAccount = "CRM_Customer_DeleteReceivableAccount";

        /// <summary>
        /// 合作单位创建
        /// </summary>
        /// <remarks>
        ///预收账款增加
        /// </remarks>
        public static readonly string CRM_Customer_BuildPrereceivedAccountAuto = "CRM_Customer_BuildPrereceivedAccountAuto";

        /// <summary>
        /// 合作单位重算
        /// </summary>
        /// <remarks>
        ///预收账款减少
        /// </remarks>
        public static readonly string CRM_Customer_DeletePrereceivedAccount = "CRM_Customer_DeletePrereceivedAccount";
        #endregion

        #region ================HRM_用户（刷脸签到）签入签出流水账
        /// <summary>
        /// 创建员工账户
        /// </summary>
        /// <remarks>
        ///HRM_User_BuildLoanAccountAuto
        /// </remarks>
        public static readonly string HRM_User_BuildLoanAccountAuto = "HRM_User_BuildLoanAccountAuto";

        /// <summary>
        /// 删除员工账户
        /// </summary>
        /// <remarks>
        ///HRM_User_DeleteLoanAccount
        /// </remarks>
        public static readonly string HRM_User_DeleteLoanAccountAuto = "HRM_User_DeleteLoanAccount";
        #endregion

        #region ================企业相关实时指令处理
        /// <summary>
        /// 创建内部往来单位
        /// </summary>
        public static readonly string GSS_Shop_BuildInnerCustomer = "GSS_Shop_BuildInnerCustomer";

        /// <summary>
        /// 取消内部往来单位
        /// </summary>
        public static readonly string GSS_Shop_CancelInnerCustomer = "GSS_Shop_CancelInnerCustomer";
        #endregion

        #region ================PPM_门店采购单
        /// <summary>
        /// 门店采购提交
        /// </summary>
        /// <remarks>
        /// 例如：当门店采购提交后会通知生产门店
        /// </remarks>
        public static readonly string PPM_InnerSourcingBill_Submit = "PPM_InnerSourcingBill_Submit";
        #endregion
    }
}
