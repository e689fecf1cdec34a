/*
 * Declares a read-only row model over the SRM_PrePaymentBillView table, with one get-only property
 * per displayed column, each returning its m-prefixed backing field. The class attributes set 预付单号
 * as the key column, sort by Sys4CreateTime descending with paging on, add two row formatting
 * rules and group the columns into five bands. Property attributes set widths, translation types,
 * version-based hiding and footer computation. Nothing in the class assigns the fields after their
 * initializers, so each getter returns whatever its field holds when read.
 */
#region Imported Namespaces

using System;
using System.Runtime.CompilerServices;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;

#endregion

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// OrderByString uses SQL ORDER BY syntax, so "Sys4CreateTime DESC" puts the most recently
    /// created rows first. KeyColumnName names 预付单号, which is also one of the columns forced to the
    /// client below.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_PrePaymentBillView", TableDescription = "预付记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "预付单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [预付金额] < 0 ", ColorName = "Red")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new String[] { "连锁门店", "预付单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "供应", BandColumns = new String[] { "供应商编号", "供应商名称", "供应分组", "供方经手", "采购摘要" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "预付", BandColumns = new String[] { "现金科目", "预付金额", "支付方式" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "更多", BandColumns = new String[] { "已收发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new String[] { "经手", "审核", "审核时间", "打印次数", "出纳对账", "说明备注" })]
    public class PrePaymentBillView : EMSModelView
    {
        // Strings start as String.Empty and the decimal starts as 0.00M, so an instance whose
        // fields are never set reads as empty text and zero rather than null.
        string m连锁门店 = String.Empty;
        string m预付单号 = String.Empty;
        string m业务日期 = String.Empty;
        string m供应商编号 = String.Empty;
        string m供应商名称 = String.Empty;
        string m供应分组 = String.Empty;
        string m供方经手 = String.Empty;
        string m采购摘要 = String.Empty;
        string m现金科目 = String.Empty;
        decimal m预付金额 = 0.00M;
        string m支付方式 = String.Empty;
        string m已收发票 = String.Empty;
        string m票据信息 = String.Empty;
        string m经手 = String.Empty;
        string m审核 = String.Empty;
        string m审核时间 = String.Empty;
        // Uninitialized, so 打印次数 reads as 0 until the field is set.
        long m打印次数;
        string m出纳对账 = String.Empty;
        string m说明备注 = String.Empty;
        // This field has no property, but the OrderByString on the class sorts by a Sys4CreateTime
        // column of the same name.
        DateTime mSys4CreateTime;
        string mChargeUserCode = String.Empty;
        string mCheckUserCode = String.Empty;
        string mSys4LastUpdateUserCode = String.Empty;
        Boolean mIsChecked;
        string mCreditAccountCode = String.Empty;
        // Backs the hidden Sys4CorporateStatus column and defaults to 0.
        int mSys4CorporateStatus;

        // Hidden for the VersionString "V-*" and tied for translation to the type named in
        // TypeString. The stored value is the text held in m连锁门店.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        // As the key column, 预付单号 is marked ColumnForceBringToClient so its value is always sent
        // along.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 预付单号
        {
            get { return m预付单号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return m业务日期; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 供应商编号
        {
            get { return m供应商编号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 135)]
        public string 供应商名称
        {
            get { return m供应商名称; }
        }

        // Carries a translation type and is hidden for each version listed in VersionString, the
        // same list used for 供应分组 in the settlement view.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 供应分组
        {
            get { return m供应分组; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 供方经手
        {
            get { return m供方经手; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 采购摘要
        {
            get { return m采购摘要; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 现金科目
        {
            get { return m现金科目; }
        }

        // The only computed column in this view, gated by the purview string given. It is also the
        // column the red background rule reads.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 预付金额
        {
            get { return m预付金额; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 支付方式
        {
            get { return m支付方式; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 已收发票
        {
            get { return m已收发票; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 票据信息
        {
            get { return m票据信息; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return m经手; }
        }

        // Forced to the client because the bold-font rule on the class evaluates [审核] for every
        // row.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            get { return m审核; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            get { return m审核时间; }
        }

        // ColumnShowInDefault = false leaves this column out of the default layout while keeping
        // it in the model.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数
        {
            get { return m打印次数; }
        }

        // Hidden for a longer version list than 供应分组. Every version in that list also appears
        // here.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账
        {
            get { return m出纳对账; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get { return m说明备注; }
        }

        // Marked hidden, so it carries a value on the model without being displayed as a column.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public Int32 Sys4CorporateStatus
        {
            get { return mSys4CorporateStatus; }
        }
    }
}
