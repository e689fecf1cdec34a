
namespace Wellario.EMS.Models
{
    /// <summary>
    /// 同步到Base服务端主体业务指令清单
    /// </summary>
    /// <remarks>
    ///================同步将实时通信指令推送到总部来修改值
    ///<para>前缀：定义当前指令对应的业务模块名称.   </para>
    ///<para>模块名称： BAS：基础设置    FAM：固定资产管理    WM：仓储管理系统    SPM：报价单及销售单    PPM：采购单    TPA：第三方账户管理    GSS：通知模块</para>
    ///<para>指令示例：基础设置,终端未编码,顾客档案  =>  BAS_Shop_CustomerWait </para>
    ///</remarks>
    public static class SyncPushToBaseBusinessInstructions
    {
        #region RSM_结算收款单
        /// <summary>
        /// 合作单位创建
        /// </summary>
        /// <remarks>
        ///员工单统计增加
        /// </remarks>
        public static readonly string RSM_SettleGatheringBill_DaiShouShopYingFuCreate = "RSM_SettleGatheringBill_DaiShouShopYingFuCreate";

        /// <summary>
        /// 合作单位确认
        /// </summary>
        /// <remarks>
        ///员工单统计增加
        /// </remarks>
        public static readonly string RSM_SettleGatheringBill_DaiShouShopYingFuChecked = "RSM_SettleGatheringBill_DaiShouShopYingFuChecked";
        #endregion

        #region PPM_门店采购单
        /// <summary>
        /// 生产门店拒绝接受
        /// </summary>
        /// <remarks>
        /// 通知采购门店“生产门店拒绝接受”
        /// </remarks>
        public static readonly string PPM_InnerSourcingBill_ProduceShopRefuse = "PPM_InnerSourcingBill_ProduceShopRefuse";
        #endregion
    }
}
