/*
 * Declares the sixteen columns of the stored-procedure view
 * RPT_Alarms4GongDanWaiXieChengBenChaoGaoView as get-only properties, each backed by a private
 * field with a fixed initial value. The class attributes set 工作单号 as the key column and mark the
 * view as executed by stored procedure. Four band attributes place each property, by its Chinese
 * name, in exactly one of the bands 基础, 提醒, 更多 and 其他, ordered 0 to 3, so the band string arrays
 * and the property names must change together. Nothing in the class assigns a field after its
 * initializer, and the class has no methods or shared state.
 */
using System;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 工单外协成本超高提醒表
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models"
                      , TableName = "RPT_Alarms4GongDanWaiXieChengBenChaoGaoView"
                      , TableDescription = "工单外协成本超高")]
    [EMSModelViewTable(KeyColumnName = "工作单号"
                      , OrderByString = ""
                      , AllColumnsSortable = false
                      , IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "客户名称", "工作单号", "外协单号" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "提醒", BandColumns = new string[] { "工单实收", "外协金额", "外协成本" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多", BandColumns = new string[] { "工单审核", "外协审核", "工单任务", "工单项目", "工单类型" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "工单经手", "外协经手", "工单备注", "外协备注" })]
    public class Alarms4GongDanWaiXieChengBenChaoGaoView : EMSModelView
    {
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 连锁门店
        {
          // Tagged to be hidden for the version pattern V-* and translated through the type string
          // Wellario.EMS.Models.GSS.Shop. Its width of 80 is narrower than the 120 used for the
          // same column in the other views of this document.
          get { return m连锁门店; }
        }
        // Every string field here starts as string.Empty, so a getter on an unpopulated row
        // returns an empty string rather than null.
        private string m连锁门店 = string.Empty;

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
          // Carries the ZZZ_Secret_Customer purview attribute, the same tag used on 客户名称 in the
          // other customer views.
          get { return m客户名称; }
        }
        private string m客户名称 = string.Empty;

        /// <summary>
        /// 工作单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 工作单号
        {
          // Named as KeyColumnName in the class attribute and listed in the 基础 band, so renaming
          // this property means updating both strings. It and 外协单号 are the only columns set with
          // ColumnForceBringToClient = true.
          get { return m工作单号; }
        }
        private string m工作单号 = string.Empty;

        /// <summary>
        /// 外协单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 外协单号
        {
          get { return m外协单号; }
        }
        private string m外协单号 = string.Empty;

        /// <summary>
        /// 工单实收
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实收
        {
          // 工单实收 and 外协金额 share the same pair of tags: the compute attribute with
          // ZZZ_Secret_GridFooter and the hidden-for-purview attribute with ZZZ_Secret_Finance.
          get { return m工单实收; }
        }
        private decimal m工单实收 = 0;

        /// <summary>
        /// 外协金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 外协金额
        {
          get { return m外协金额; }
        }
        private decimal m外协金额 = 0;

        /// <summary>
        /// 外协成本
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 外协成本
        {
          // Unlike the two decimal amounts before it in the 提醒 band, 外协成本 is declared as a string
          // and carries neither the compute tag nor the finance purview tag.
          get { return m外协成本; }
        }
        private string m外协成本 = string.Empty;

        /// <summary>
        /// 工单审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public bool 工单审核
        {
          // Both audit columns are bool and start false, so an unpopulated row reads false for
          // each.
          get { return m工单审核; }
        }
        private bool m工单审核 = false;

        /// <summary>
        /// 外协审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public bool 外协审核
        {
          get { return m外协审核; }
        }
        private bool m外协审核 = false;

        /// <summary>
        /// 工单任务
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 工单任务
        {
          get { return m工单任务; }
        }
        private string m工单任务 = string.Empty;

        /// <summary>
        /// 工单项目
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode       = "PPM_JobBill_IsUseProjectName"         , MuZiValue       = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 工单项目
        {
          // Tagged with a version list of nine semicolon-separated entries and with a MuZi
          // attribute on code PPM_JobBill_IsUseProjectName with value "1". Both tags apply to this
          // one column.
          get { return m工单项目; }
        }
        private string m工单项目 = string.Empty;

        /// <summary>
        /// 工单类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单类型
        {
          // Its version list holds three entries, 3-*, 5-* and V-*, against the nine explicit ones
          // on 工单项目.
          get { return m工单类型; }
        }
        private string m工单类型 = string.Empty;

        /// <summary>
        /// 工单经手
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 工单经手
        {
          // Both handler columns use width 65 and sit in the 其他 band with the two remark columns.
          get { return m工单经手; }
        }
        private string m工单经手 = string.Empty;

        /// <summary>
        /// 外协经手
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 外协经手
        {
          get { return m外协经手; }
        }
        private string m外协经手 = string.Empty;

        /// <summary>
        /// 工单备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 工单备注
        {
          // Both remark columns use width 200, matching 客户名称.
          get { return m工单备注; }
        }
        private string m工单备注 = string.Empty;

        /// <summary>
        /// 外协备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 外协备注
        {
          get { return m外协备注; }
        }
        private string m外协备注 = string.Empty;
    }
}
