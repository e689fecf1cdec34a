/*
 * Models one row of PPM_JobBillDetailAssertNumericView, a per-work-order record of device counts
 * and waste, as a read-only record. Private fields hold the columns, and each public property only
 * returns its field. Class attributes name 工单编号 as the key, sort by 工单编号 then InnerOrder, enable
 * paging and group the columns into five bands. They also color a row LightGray when 生产数量 is 0 and
 * Red when it is below 0. Property attributes declare widths, cell merging for the five order
 * columns, footer computation for the three quantities, and hiding by purview, by version string
 * or by a MuZi code and value.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;


using Newtonsoft.Json;

#pragma warning disable 1591

namespace Wellario.EMS.Models.PPM
{
    /// <summary>工单生产设备计数记录</summary>
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillDetailAssertNumericView", TableDescription = "工单生产设备计数记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "工单编号,InnerOrder", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "工单信息", BandColumns = new string[] { "连锁门店", "委托时间", "工单编号", "客户名称", "制作任务" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "经营项目", BandColumns = new string[] { "经营主项", "经营子项编号", "经营子项", "单位", "制作数量" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "计数信息", BandColumns = new string[] { "计数设备", "设备型号", "计数项目", "生产数量", "浪费数量", "浪费原因", "计数员工", "登记时间", "抄表单号" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "控制", BandColumns = new string[] { "完成进度", "是否打印" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "登记员工", "说明备注", "是否外协", "是否内协" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[生产数量] = 0", ColorName = "LightGray")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [生产数量] < 0 ", ColorName = "Red")]
    [Serializable]
    public class JobBillDetailAssertNumericView : EMSModelView
    {
        // Carries the same Shop translation and V-* version hiding as the 连锁门店 column of the
        // inner-sourcing detail view.
        private string m连锁门店 = string.Empty;	/// <summary>连锁门店</summary>
        // 委托时间 through 制作任务 form the 工单信息 band, and each of their properties carries the Merge
        // column attribute. This time is held as text, not as a DateTime.
        private string m委托时间 = string.Empty;	/// <summary>委托时间</summary>
        // This is the key column and the first sort term. Rows that share a work order number are
        // then sorted by InnerOrder, a column with no field in this class.
        private string m工单编号 = string.Empty;	/// <summary>工单编号</summary>
        // Besides merging, its property is declared hidden under the ZZZ_Secret_Customer purview.
        private string m客户名称 = string.Empty;	/// <summary>客户名称</summary>
        private string m制作任务 = string.Empty;	/// <summary>制作任务</summary>
        // 经营主项 through 制作数量 form the 经营项目 band, which has five columns in field order.
        private string m经营主项 = string.Empty;	/// <summary>经营主项</summary>
        private string m经营子项编号 = string.Empty;	/// <summary>经营子项编号</summary>
        private string m经营子项 = string.Empty;	/// <summary>经营子项</summary>
        private string m单位 = string.Empty;	/// <summary>单位</summary>
        // The default 0.000m has three decimal places, so an unloaded value formats as 0.000,
        // while 生产数量 and 浪费数量 default to 0.00. All three quantity properties are declared for
        // footer computation under ZZZ_Secret_GridFooter.
        private decimal m制作数量 = 0.000m;	/// <summary>制作数量 加工制作执行的数量单位，对于分拆为多个加工项目的制作，不适合合并执行 </summary>
        // 计数设备 through 抄表单号 form the nine-column 计数信息 band.
        private string m计数设备 = string.Empty;	/// <summary>计数设备</summary>
        private string m设备型号 = string.Empty;	/// <summary>设备型号</summary>
        private string m计数项目 = string.Empty;	/// <summary>计数项目</summary>
        // This value drives both row colors. With the default 0.00m an unloaded row gets
        // LightGray, a value such as -5 turns the row Red, and a positive count such as 12 matches
        // neither condition, so the row keeps its normal color.
        private decimal m生产数量 = 0.00m;	/// <summary>生产数量 计数数量</summary>
        // The color rules test only 生产数量, so a row is gray or Red regardless of its waste count.
        private decimal m浪费数量 = 0.00m;	/// <summary>浪费数量 计数数量，并且需要登记浪费原因的数量</summary>
        private string m浪费原因 = string.Empty;	/// <summary>浪费原因</summary>
        private string m计数员工 = string.Empty;	/// <summary>计数员工 工单相关的生产数据一线收集的员工，可能存在与门店员工不一致的情况，保存的员工信息格式是“姓名(工号)"，使用括号方便分割，避免改名带来的数据不一致性 </summary>
        // Held as text, like 委托时间, and starts empty.
        private string m登记时间 = string.Empty;	/// <summary>登记时间</summary>
        private string m抄表单号 = string.Empty;	/// <summary>抄表单号 不是PPM_NumericBill表里的抄表单号，详细参考PPM_NumericBill表里的说明 </summary>
        // 完成进度 and 是否打印 alone make up the 控制 band and share the version list
        // 3-5;3-7;5-5;5-7;V-5;V-7, so any version that hides one hides the other.
        private int m完成进度 = 0;	/// <summary>完成进度</summary>
        // Starts false, like the other two bool fields, for an unloaded row.
        private bool m是否打印 = false;	/// <summary>是否打印</summary>
        // 登记员工, 说明备注, 是否外协 and 是否内协 form the 其他 band.
        private string m登记员工 = string.Empty;	/// <summary>登记员工</summary>
        private string m说明备注 = string.Empty;	/// <summary>说明备注</summary>
        // Its version list is that of 完成进度 plus 3-3, 5-3 and V-3. The property is also declared
        // hidden by MuZi code PPM_JobBillDetail_IsShowOutSourcing with value 1.
        private bool m是否外协 = false;	/// <summary>是否外协 3.3代码对应的属性名称</summary>
        // Its version list drops every 3-x entry that 是否外协 has and keeps only the 5-x and V-x
        // entries. Its MuZi code is PPM_JobBillDetail_IsShowInnerSourcing, with value 1.
        private bool m是否内协 = false;	/// <summary>是否内协 5.3代码对应的属性名称</summary>

        // The only constructor takes no arguments and leaves every field at its initializer, so a
        // new instance holds empty strings, zero quantities and false flags.
        public JobBillDetailAssertNumericView() { }

        /// <summary>连锁门店</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [Wellario.EMS.Models.EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return this.m连锁门店; } }

        /// <summary>委托时间</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Merge()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 委托时间 { get { return this.m委托时间; } }

        /// <summary>工单编号</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Merge()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号 { get { return this.m工单编号; } }

        /// <summary>客户名称</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Merge()]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return this.m客户名称; } }

        /// <summary>制作任务</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Merge()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 制作任务 { get { return this.m制作任务; } }

        /// <summary>经营主项</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 经营主项 { get { return this.m经营主项; } }

        /// <summary>经营子项编号</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 经营子项编号 { get { return this.m经营子项编号; } }

        /// <summary>经营子项</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 经营子项 { get { return this.m经营子项; } }

        /// <summary>单位</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 单位 { get { return this.m单位; } }

        /// <summary>制作数量</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 制作数量 { get { return this.m制作数量; } }

        /// <summary>计数设备</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 计数设备 { get { return this.m计数设备; } }

        /// <summary>设备型号</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 设备型号 { get { return this.m设备型号; } }

        /// <summary>计数项目</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 计数项目 { get { return this.m计数项目; } }

        /// <summary>生产数量</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 生产数量 { get { return this.m生产数量; } }

        /// <summary>浪费数量</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 浪费数量 { get { return this.m浪费数量; } }

        /// <summary>浪费原因</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 浪费原因 { get { return this.m浪费原因; } }

        /// <summary>计数员工</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 计数员工 { get { return this.m计数员工; } }

        /// <summary>登记时间</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 登记时间 { get { return this.m登记时间; } }

        /// <summary>抄表单号</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 抄表单号 { get { return this.m抄表单号; } }

        /// <summary>完成进度</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 完成进度 { get { return this.m完成进度; } }

        /// <summary>是否打印</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否打印 { get { return this.m是否打印; } }

        /// <summary>登记员工</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 登记员工 { get { return this.m登记员工; } }

        /// <summary>说明备注</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 说明备注 { get { return this.m说明备注; } }

        /// <summary>是否外协</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowOutSourcing", MuZiValue = "1")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否外协 { get { return this.m是否外协; } }

        /// <summary>是否内协</summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "5-3;5-5;5-7;V-3;V-5;V-7")]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowInnerSourcing", MuZiValue = "1")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否内协 { get { return this.m是否内协; } }
    }
}
