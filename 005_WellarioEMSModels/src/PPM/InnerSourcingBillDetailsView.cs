/*
 * Models one row of the PPM_InnerSourcingBillDetailsView view as a row-per-detail record of an
 * inner-sourcing bill. Private fields hold the column values, and public properties return them.
 * Only 内协状态 has a setter. Class attributes name 内协单号 as the key column, sort newest first by
 * Sys4CreateTime, turn on paging and group the columns into three bands in the order 内协, 明细, 其他.
 * Property attributes set column widths, Shop translation for the two store columns, version or
 * ZZZ_Secret_Finance hiding and footer computation for the two subtotals. Rows with a null or
 * empty 审核人员 get strong font.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;


using Newtonsoft.Json;

#pragma warning disable 1591

namespace Wellario.EMS.Models.PPM
{
    /// <summary>内协明细记录</summary>
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_InnerSourcingBillDetailsView", TableDescription = "内协明细记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "内协单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "内协", BandColumns = new string[] { "连锁门店", "委托门店", "内协单号", "业务日期", "内协单位", "内协状态", "相关工单", "生产工单" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "明细", BandColumns = new string[] { "经营主项", "经营子项编号", "经营子项", "单位", "实价", "份数", "计量明细", "数量小计", "实售小计" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new string[] { "经手人员", "审核人员", "审核时间", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核人员])=True")]
    [Serializable]
    public class InnerSourcingBillDetailsView : EMSModelView
    {
        // Like every string field here, this starts as string.Empty, so a row with no loaded value
        // reads as empty text rather than null. Its property is declared for translation by type
        // Wellario.EMS.Models.GSS.Shop and for hiding under version string V-*.
        private string m连锁门店 = string.Empty;	/// <summary>连锁门店</summary>
        // Uses the same Shop translation as 连锁门店 but is hidden under version 5-* instead of V-*.
        // Its column is also marked ColumnForceBringToClient.
        private string m委托门店 = string.Empty;	/// <summary>委托门店</summary>
        // The class-level view attribute names this column as KeyColumnName. Its column is also
        // marked ColumnForceBringToClient and sits in the 内协 band with the seven columns around
        // it.
        private string m内协单号 = string.Empty;	/// <summary>内协单号</summary>
        // Held as a string, not a DateTime, so the value is whatever text the view supplies, and
        // an unloaded row reads as empty.
        private string m业务日期 = string.Empty;	/// <summary>业务日期</summary>
        private string m内协单位 = string.Empty;	/// <summary>内协单位</summary>
        // This is the only field in the class that can change after loading, through the setter of
        // the 内协状态 property. Every other column is read through a getter alone.
        private string m内协状态 = string.Empty;	/// <summary>内协状态</summary>
        private string m相关工单 = string.Empty;	/// <summary>相关工单</summary>
        private string m生产工单 = string.Empty;	/// <summary>生产工单</summary>
        // 经营主项 through 实售小计 make up the 明细 band, listed there in the same order as these nine
        // fields.
        private string m经营主项 = string.Empty;	/// <summary>经营主项</summary>
        private string m经营子项编号 = string.Empty;	/// <summary>经营子项编号</summary>
        private string m经营子项 = string.Empty;	/// <summary>经营子项</summary>
        private string m单位 = string.Empty;	/// <summary>单位</summary>
        // The literal 0.00m keeps a scale of two, so an unloaded price formats as 0.00 rather than
        // 0. Its property is declared hidden under the ZZZ_Secret_Finance purview.
        private decimal m实价 = 0.00m;	/// <summary>实价小数点后2位 </summary>
        // 份数 and 数量小计 are stored as int, while the money columns 实价 and 实售小计 are decimal.
        private int m份数 = 0;	/// <summary>份数</summary>
        private string m计量明细 = string.Empty;	/// <summary>计量明细</summary>
        // Stored as int, but the 数量小计 property returns decimal through the implicit int-to-decimal
        // conversion, which loses nothing: a stored 37 reads as 37m. That property is declared for
        // footer computation under ZZZ_Secret_GridFooter.
        private int m数量小计 = 0;	/// <summary>数量小计</summary>
        // Its property is declared both for footer computation under ZZZ_Secret_GridFooter and for
        // hiding under ZZZ_Secret_Finance, whereas 数量小计 carries only the footer declaration.
        private decimal m实售小计 = 0.00m;	/// <summary>实售小计小数点后2位 </summary>
        private string m经手人员 = string.Empty;	/// <summary>经手人员</summary>
        // The class-level strong-font rule tests IsNullOrEmpty([审核人员]). Because this field starts
        // as string.Empty, a row with no loaded reviewer matches the rule. The column is marked
        // ColumnForceBringToClient, as are 审核时间 and 说明备注.
        private string m审核人员 = string.Empty;	/// <summary>审核人员</summary>
        // Held as text like 业务日期, so it has no DateTime default of its own and starts empty.
        private string m审核时间 = string.Empty;	/// <summary>审核时间</summary>
        private string m说明备注 = string.Empty;	/// <summary>说明备注</summary>
        // new DateTime() equals default(DateTime), the smallest DateTime value. The class
        // attribute sorts the view by Sys4CreateTime DESC, the column this field is named after.
        private DateTime mSys4CreateTime = new DateTime();	/// <summary>Sys4CreateTime	时间戳</summary>
        private string mChargeUserCode = string.Empty;	/// <summary>责任人	责任人</summary>
        private string mSys4LastUpdateUserCode = string.Empty;	/// <summary>操作员编号	操作员编号</summary>
        private bool mIsChecked = false;	/// <summary>用于GridControl的选择框 是否选择了数据 用于GridControl支持CheckBox列的Binding操作</summary>

        // The only constructor takes no arguments and adds nothing to the field initializers, so a
        // new instance holds empty strings, zero numbers, false and the minimum DateTime.
        public InnerSourcingBillDetailsView() { }

        /// <summary>连锁门店</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [Wellario.EMS.Models.EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return this.m连锁门店; } }

        /// <summary>委托门店</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "5-*")]
        [Wellario.EMS.Models.EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]
        public string 委托门店 { get { return this.m委托门店; } }

        /// <summary>内协单号</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 内协单号 { get { return this.m内协单号; } }

        /// <summary>业务日期</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期 { get { return this.m业务日期; } }

        /// <summary>内协单位</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 内协单位 { get { return this.m内协单位; } }

        /// <summary>内协状态</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 内协状态 { get { return this.m内协状态; } set { this.m内协状态 = value; } }

        /// <summary>相关工单</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 相关工单 { get { return this.m相关工单; } }

        /// <summary>生产工单</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 生产工单 { get { return this.m生产工单; } }

        /// <summary>经营主项</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 经营主项 { get { return this.m经营主项; } }

        /// <summary>经营子项编号</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 经营子项编号 { get { return this.m经营子项编号; } }

        /// <summary>经营子项</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 经营子项 { get { return this.m经营子项; } }

        /// <summary>单位</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 单位 { get { return this.m单位; } }

        /// <summary>实价</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实价 { get { return this.m实价; } }

        /// <summary>份数</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 份数 { get { return this.m份数; } }

        /// <summary>计量明细</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 计量明细 { get { return this.m计量明细; } }

        /// <summary>数量小计</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 数量小计 { get { return this.m数量小计; } }

        /// <summary>实售小计</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实售小计 { get { return this.m实售小计; } }

        /// <summary>经手人员</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手人员 { get { return this.m经手人员; } }

        /// <summary>审核人员</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核人员 { get { return this.m审核人员; } }

        /// <summary>审核时间</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间 { get { return this.m审核时间; } }

        /// <summary>说明备注</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注 { get { return this.m说明备注; } }

    }
}
