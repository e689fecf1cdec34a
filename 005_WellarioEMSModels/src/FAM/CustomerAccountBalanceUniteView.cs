/*
 * Holds one row of a combined customer balance view: customer details, four separate balances plus
 * a total, order lock and note, unaudited amounts and last-activity dates, and optional extra
 * fields. The five band attributes group columns by property name, in display order 0 to 4. Each
 * name in BandColumns must match a property of this class exactly, or that column is left out of
 * its band. The table is marked for paging and keyed and sorted on 编号. A format condition is true
 * exactly when 最后销账未审 has a nonzero length. For example, "" gives LEN 0 and no match, while any
 * non-empty text matches.
 */
using System;
using Dalsalia.Common;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 客户结余（汇总结余）
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerAccountBalanceUniteView", TableDescription = "客户结余（汇总结余）")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "客户", BandColumns = new string[] { "编号", "名称", "分组", "销售负责", "服务负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "结余", BandColumns = new string[] { "记账结余", "临欠结余", "预存结余", "储值结余", "汇总余额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "控制", BandColumns = new string[] { "开单锁定", "对账备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "统计", BandColumns = new string[] { "未审销账金额", "最后销账未审", "最后销账审核", "最后预存", "最后储值" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] { "电话", "价值", "信誉额度", "月结日期" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "LEN([最后销账未审])>0")]
    public class CustomerAccountBalanceUniteView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        /// <summary>
        /// 客户结余（汇总结余）
        /// </summary>
        public CustomerAccountBalanceUniteView()
            : base()
        {

        }

        /// <summary>
        /// 编号
        /// </summary>
        private string m编号 = string.Empty;
        /// <summary>
        /// 名称
        /// </summary>
        private string m名称 = string.Empty;
        /// <summary>
        /// 分组
        /// </summary>
        private string m分组 = string.Empty;
        /// <summary>
        /// 销售负责
        /// </summary>
        private string m销售负责 = string.Empty;
        /// <summary>
        /// 服务负责
        /// </summary>
        private string m服务负责 = string.Empty;
        /// <summary>
        /// 临欠结余
        /// </summary>
        private decimal m临欠结余 = 0.00m;
        /// <summary>
        /// 记账结余
        /// </summary>
        private decimal m记账结余 = 0.00m;
        /// <summary>
        /// 预存结余
        /// </summary>
        private decimal m预存结余 = 0.00m;
        /// <summary>
        /// 储值结余
        /// </summary>
        private decimal m储值结余 = 0.00m;
        /// <summary>
        /// 汇总余额
        /// </summary>
        private decimal m汇总余额 = 0.00m;
        /// <summary>
        /// 开单锁定
        /// </summary>
        private bool m开单锁定 = false;
        /// <summary>
        /// 对账备注
        /// </summary>
        private string m对账备注 = string.Empty;
        /// <summary>
        /// 未审销账金额
        /// </summary>
        private decimal m未审销账金额 = 0.00m;
        /// <summary>
        /// 最后销账未审
        /// </summary>
        private string m最后销账未审 = string.Empty;
        /// <summary>
        /// 最后销账审核
        /// </summary>
        private string m最后销账审核 = string.Empty;
        /// <summary>
        /// 最后预存
        /// </summary>
        private string m最后预存 = string.Empty;
        /// <summary>
        /// 最后储值
        /// </summary>
        private string m最后储值 = string.Empty;
        /// <summary>
        /// 电话
        /// </summary>
        private string m电话 = string.Empty;
        /// <summary>
        /// 价值
        /// </summary>
        private string m价值 = string.Empty;
        /// <summary>
        /// 信誉额度
        /// </summary>
        private string m信誉额度 = string.Empty;
        /// <summary>
        /// 月结日期
        /// </summary>
        private string m月结日期 = string.Empty;

        /// <summary>
        /// 编号
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号
        {
            // This is the key and sort column named in the table attribute, and the first column
            // of band 0.
            get { return this.m编号; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 名称
        {
            // Width 200, the widest column in this view.
            get { return this.m名称; }
        }

        /// <summary>
        /// 分组
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 分组
        {
            get { return this.m分组; }
        }

        /// <summary>
        /// 销售负责
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 销售负责
        {
            get { return this.m销售负责; }
        }

        /// <summary>
        /// 服务负责
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 服务负责
        {
            get { return this.m服务负责; }
        }

        /// <summary>
        /// 临欠结余
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 临欠结余
        {
            // Read-only and starting at 0.00m. It is hidden under the same nine version tokens as
            // 预存结余, 开单锁定, 最后预存 and 信誉额度.
            get { return this.m临欠结余; }
        }

        /// <summary>
        /// 记账结余
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 记账结余
        {
            // This is the only balance column in band 1 with no version-hide attribute, so it is
            // listed under no version token.
            get { return this.m记账结余; }
        }

        /// <summary>
        /// 预存结余
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 预存结余
        {
            get { return this.m预存结余; }
        }

        /// <summary>
        /// 储值结余
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-1;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnForceBringToClient = true)]
        public decimal 储值结余
        {
            // This column and 最后储值 share a version list of only V- tokens, including V-1, which no
            // other list here contains. ColumnForceBringToClient is set on it.
            get { return this.m储值结余; }
        }

        /// <summary>
        /// 汇总余额
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public decimal 汇总余额
        {
            // 汇总余额 is stored as its own field and returned as is. The getter does not add up the
            // other four balances, so any agreement between them depends on the value that was
            // stored.
            get { return this.m汇总余额; }
        }

        /// <summary>
        /// 开单锁定
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 开单锁定
        {
            get { return this.m开单锁定; }
            // One of the writable control columns in band 2. It starts as false, so an unfilled
            // row reads as unlocked.
            set { this.m开单锁定 = value; }
        }

        /// <summary>
        /// 对账备注
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 对账备注
        {
            get { return this.m对账备注; }
            // A writable note that starts empty, with width 130 here against 100 in the other
            // summary views.
            set { this.m对账备注 = value; }
        }

        /// <summary>
        /// 未审销账金额
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 未审销账金额
        {
            // A decimal amount that starts at 0.00m. It carries the compute attribute like the
            // balances.
            get { return this.m未审销账金额; }
        }

        /// <summary>
        /// 最后销账未审
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 最后销账未审
        {
            // The table-level format condition tests this string. A row whose value is empty gives
            // LEN 0 and does not match, while any non-empty value makes the condition true.
            get { return this.m最后销账未审; }
        }

        /// <summary>
        /// 最后销账审核
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 最后销账审核
        {
            // Read-only and centre-aligned. It starts as an empty string.
            get { return this.m最后销账审核; }
        }

        /// <summary>
        /// 最后预存
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 最后预存
        {
            // Hidden under the same nine version tokens as 预存结余, which sits with it in band 1.
            get { return this.m最后预存; }
        }

        /// <summary>
        /// 最后储值
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-1;V-3;V-5;V-7")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 最后储值
        {
            // Hidden under the same V- list as 储值结余.
            get { return this.m最后储值; }
        }

        /// <summary>
        /// 电话
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
        public string 电话
        {
            // Hidden by purview string rather than version, and set not to show by default.
            get { return this.m电话; }
        }

        /// <summary>
        /// 价值
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 价值
        {
            get { return this.m价值; }
            // Writable raw string. The translate attribute names EnumItem, and ColumnShowInDefault
            // is false.
            set { this.m价值 = value; }
        }

        /// <summary>
        /// 信誉额度
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 信誉额度
        {
            get { return this.m信誉额度; }
            // The credit limit is a writable string, not a decimal, so no numeric range is
            // enforced here. It is hidden under the nine-token version list.
            set { this.m信誉额度 = value; }
        }

        /// <summary>
        /// 月结日期
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 月结日期
        {
            get { return this.m月结日期; }
            // The monthly settlement date is a writable string with no date parsing. It is the
            // last column of band 4 and is not shown by default.
            set { this.m月结日期 = value; }
        }
    }
}
