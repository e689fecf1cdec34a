/*
 * Describes one read-only row of the GSS_RoleCenter4QTExtend4UnCheckInstallBillView table for the
 * EMS view framework. Class-level attributes set lock-free reads, the key and sort column, and
 * paging. Each column is a getter-only property over a private field. The class never assigns
 * these fields after their initializers, so any other values must be written from outside the
 * class.
 */
using System;
using System.Data.SqlClient;
using System.Transactions;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// Reads run without locks. 安装单号 is both the key and the sort column, so the paging into 30-row
    /// pages follows that order.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4QTExtend4UnCheckInstallBillView", TableDescription = "前台中心（未审安装记录）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "安装单号",
                       OrderByString = "安装单号",
           IsEnablePaging = true,
                       PagingSize = 30)]
    public class RoleCenter4QTExtend4UnCheckInstallBillView : EMSModelView
    {
        /// <summary>
        /// Leaves every field at its initializer, so an unfilled row shows empty strings and a zero
        /// fee.
        /// </summary>
        public RoleCenter4QTExtend4UnCheckInstallBillView()
        {
        }
        /// <summary>
        /// Hidden for versions matching "V-*". Its stored value is translated through the Shop type
        /// instead of being shown raw.
        /// </summary>
        [ModelPropertyDataAttribute] [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")] [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")] [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)] public String 连锁门店 { get { return m连锁门店; } } String m连锁门店 = string.Empty;
        /// <summary>
        /// Must match the KeyColumnName and OrderByString values on the class; renaming it breaks
        /// both.
        /// </summary>
        [ModelPropertyDataAttribute] [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)] public String 安装单号 { get { return m安装单号; } } String m安装单号 = string.Empty;
        [ModelPropertyDataAttribute] [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)] public String 业务日期 { get { return m业务日期; } } String m业务日期 = string.Empty;
        [ModelPropertyDataAttribute] [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)] public String 安装单位 { get { return m安装单位; } } String m安装单位 = string.Empty;
        /// <summary>
        /// Visibility depends on the ZZZ_Secret_CustomerPhone purview string, unlike the ungated
        /// columns.
        /// </summary>
        [ModelPropertyDataAttribute] [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")] [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)] public String 联系电话 { get { return m联系电话; } } String m联系电话 = string.Empty;
        [ModelPropertyDataAttribute] [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)] public String 相关工单 { get { return m相关工单; } } String m相关工单 = string.Empty;
        [ModelPropertyDataAttribute] [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")] [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)] public String 客户名称 { get { return m客户名称; } } String m客户名称 = string.Empty;
        [ModelPropertyDataAttribute] [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)] public String 安装任务 { get { return m安装任务; } } String m安装任务 = string.Empty;
        /// <summary>
        /// The only non-string column; it defaults to 0.00M rather than an empty string.
        /// </summary>
        [ModelPropertyDataAttribute] [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)] public Decimal 安装费用 { get { return m安装费用; } } Decimal m安装费用 = 0.00M;
        [ModelPropertyDataAttribute] [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)] public String 结算方式 { get { return m结算方式; } } String m结算方式 = string.Empty;
        [ModelPropertyDataAttribute] [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)] public String 说明备注 { get { return m说明备注; } } String m说明备注 = string.Empty;
    }
}
