/*
 * Defines one row of the 工单实价修改提醒表 grid, keyed by 工单编号 and flagged IsExecuteBySP like the
 * price-over-limit view. It adds a 提醒说明 column to the 基础 band and a fourth band, 经营项目, which holds
 * seven per-item columns. That gives twenty-five properties across bands 0 to 3, each listed by
 * name in exactly one BandColumns array. Most properties are get-only over an initialized private
 * field. The exceptions are 提醒说明, 协议价格 and 分组价格, the only three with setters, so callers holding
 * an instance can change only those values.
 */
using System;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

using Wellario.EMS.Models;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 工单实价修改提醒表
    /// </summary> 
    [Serializable]
    [ModelData( DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Alarms4GongDanShiJiaXiuGaiView", TableDescription = "工单实价修改提醒表")]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true )]
    [EMSModelViewTableBand(BandName = "基础", BandDisplayOrder = 0, BandColumns = new string[] { "连锁门店", "工单编号", "客户名称", "制作任务", "项目名称", "工单类型", "提醒说明" })]
    [EMSModelViewTableBand(BandName = "金额", BandDisplayOrder = 1, BandColumns = new string[] { "标售", "实售", "抹零", "实收", "已结", "未结" })]
    [EMSModelViewTableBand(BandName = "经营项目", BandDisplayOrder = 2, BandColumns = new string[] { "经营主项", "经营子项", "制作数量", "标准单价", "协议价格", "分组价格", "实收单价" })]
    [EMSModelViewTableBand(BandName = "其他", BandDisplayOrder = 3, BandColumns = new string[] { "经手人员", "审核人员", "委托时间", "审核时间", "说明备注" })]
    public class Alarms4GongDanShiJiaXiuGaiView : EMSModelView
    {

        // The BandColumns strings on the class must be edited along with any rename of this
        // property, since the compiler does not check them. Like the other view, this column
        // carries a Translate attribute naming GSS.Shop and a version-hiding rule of "V-*".
        private string m连锁门店 = "";
        /// <summary>
        /// 门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version( VersionString = "V-*" )]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 120 )]
        public string 连锁门店
        {
            get{ return this.m连锁门店;}
        }

        // 工单编号 is named in KeyColumnName and in the 基础 band, so both strings must change if the
        // property is renamed.
        private string m工单编号 = "";
        /// <summary>
        /// 工单编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 160 )]
        public string 工单编号
        {
            get{ return this.m工单编号;}
        }

        // Among the 基础 band columns, only this one is hidden by purview (ZZZ_Secret_Customer).
        private string m客户名称 = "";
        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Customer" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 200 )]
        public string 客户名称
        {
            get { return this.m客户名称; }
        }

        private string m制作任务 = "";
        /// <summary>
        /// 制作任务
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 120 )]
        public string 制作任务
        {
            get{ return this.m制作任务;}
        }

        // This is the only column here with two hiding rules: a version list of nine
        // semicolon-separated entries, and a MuZi condition pairing PPM_JobBill_IsUseProjectName
        // with "1".
        private string m项目名称 = "";
        /// <summary>
        /// 项目名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version( VersionString ="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7" )]
        [EMSModelViewColumn2Hidden4MuZi( MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 120 )]
        public string 项目名称
        {
            get{ return this.m项目名称;}
        }

        // Its version list has three semicolon-separated entries.
        private string m工单类型 = "";
        /// <summary>
        /// 工单类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 80 )]
        public string 工单类型
        {
            get{ return this.m工单类型;}
        }

        // 提醒说明 is the last entry of the 基础 band and has no hiding or Compute attribute. It starts
        // as "", and unlike the columns above it, it can be reassigned.
        private string m提醒说明 = "";
        /// <summary>
        /// 提醒说明
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 120 )]
        public string 提醒说明
        {
            get{ return this.m提醒说明;}
            // This setter is one of the only three in the class, so outside code can write 提醒说明
            // after the object exists.
            set{ this.m提醒说明 = value;}
        }

        // 标售 opens the 金额 band, whose six decimals each start at 0, carry Compute under
        // ZZZ_Secret_GridFooter and purview hiding under ZZZ_Secret_Finance, and have width 85,
        // except 抹零 at 60.
        private decimal m标售 = 0;
        /// <summary>
        /// 标售
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 85 )]
        public decimal 标售
        {
            get{ return this.m标售;}
        }

        private decimal m实售 = 0;
        /// <summary>
        /// 实售
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 85 )]
        public decimal 实售
        {
            get{ return this.m实售;}
        }

        // 抹零 is the only money column narrowed to width 60.
        private decimal m抹零 = 0;
        /// <summary>
        /// 抹零
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 60 )]
        public decimal 抹零
        {
            get{ return this.m抹零;}
        }

        private decimal m实收 = 0;
        /// <summary>
        /// 实收
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 85 )]
        public decimal 实收
        {
            get{ return this.m实收;}
        }

        private decimal m已结 = 0;
        /// <summary>
        /// 已结
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 85 )]
        public decimal 已结
        {
            get{ return this.m已结;}
        }

        private decimal m未结 = 0;
        /// <summary>
        /// 未结
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 85 )]
        public decimal 未结
        {
            get{ return this.m未结;}
        }

        // 经营主项 and 经营子项 open the 经营项目 band. They are the band's two text columns and have no
        // hiding rule, so they show whenever the band does.
        private string m经营主项 = "";
        /// <summary>
        /// 经营主项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 100 )]
        public string 经营主项
        {
            get{ return this.m经营主项;}
        }

        // At width 150, this is the widest column in the 经营项目 band.
        private string m经营子项 = "";
        /// <summary>
        /// 经营子项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 150 )]
        public string 经营子项
        {
            get{ return this.m经营子项;}
        }

        // From here to 实收单价, the five decimals reuse the money-column attribute set: Compute under
        // ZZZ_Secret_GridFooter, purview hiding under ZZZ_Secret_Finance, width 85. 制作数量 is gated
        // by the finance purview even though it is a quantity.
        private decimal m制作数量 = 0;
        /// <summary>
        /// 制作数量
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 85 )]
        public decimal 制作数量
        {
            get{ return this.m制作数量;}
        }

        // 标准单价 stays get-only, so it keeps its loaded value while 协议价格 and 分组价格 beside it can be
        // overwritten.
        private decimal m标准单价 = 0;
        /// <summary>
        /// 标准单价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 85 )]
        public decimal 标准单价
        {
            get{ return this.m标准单价;}
        }

        // 协议价格 starts at 0 and, unlike 标准单价 and 实收单价, it has a setter.
        private decimal m协议价格 = 0;
        /// <summary>
        /// 协议价格
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 85 )]
        public decimal 协议价格
        {
            get{ return this.m协议价格;}
            // Writing here changes only this field; no other property in the class reads m协议价格, so
            // totals such as 实收 are not recomputed.
            set{ this.m协议价格 = value;}
        }

        private decimal m分组价格 = 0;
        /// <summary>
        /// 分组价格
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 85 )]
        public decimal 分组价格
        {
            get{ return this.m分组价格;}
            // As with 协议价格, assigning 分组价格 touches only m分组价格 and leaves every other column as it
            // was.
            set{ this.m分组价格 = value;}
        }

        // 实收单价 closes the 经营项目 band and is get-only again.
        private decimal m实收单价 = 0;
        /// <summary>
        /// 实收单价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview( PurviewString = "ZZZ_Secret_Finance" )]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 85 )]
        public decimal 实收单价
        {
            get{ return this.m实收单价;}
        }

        // The 其他 band starts here; its five properties carry only a ModelPropertyData marker and a
        // width.
        private string m经手人员 = "";
        /// <summary>
        /// 经手人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 65 )]
        public string 经手人员
        {
            get{ return this.m经手人员;}
        }

        private string m审核人员 = "";
        /// <summary>
        /// 审核人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 65 )]
        public string 审核人员
        {
            get{ return this.m审核人员;}
        }

        // DateTime cannot be null, so an unset 委托时间 reads as DateTime.MinValue (0001-01-01
        // 00:00:00) rather than as a missing value.
        private DateTime m委托时间 = default(DateTime);
        /// <summary>
        /// 委托时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 130 )]
        public DateTime 委托时间
        {
            get{ return this.m委托时间;}
        }

        private DateTime m审核时间 = default(DateTime);
        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 130 )]
        public DateTime 审核时间
        {
            get{ return this.m审核时间;}
        }

        // 说明备注 closes the 其他 band at width 200, level with 客户名称.
        private string m说明备注 = "";
        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 200 )]
        public string 说明备注
        {
            get{ return this.m说明备注;}
        }

    }
}
