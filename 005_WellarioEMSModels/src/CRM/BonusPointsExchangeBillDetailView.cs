/*
 * Represents one row of the bonus-points exchange detail listing as a read-only model. Its class
 * attributes bind it to the CRM_BonusPointsExchangeBillDetailView table, queried with no lock and
 * paged, and split its eleven columns into three display bands. Each column is a private field
 * with a default, exposed through a getter-only ModelPropertyData property. Nothing in the class
 * assigns a field after its initializer, so any other value has to be written into the private
 * fields without going through the properties.
 */
using System;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// Rows are keyed by 兑换单号 and sorted by 兑换单号 and then InnerOrder, which has no property here.
    /// Every property appears in exactly one band, with BandDisplayOrder 0 to 2 for 基础, 兑换 and 其他.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_BonusPointsExchangeBillDetailView", TableDescription = "积分兑换明细", QueryNoLock = true)]

    [EMSModelViewTable(KeyColumnName = "兑换单号", OrderByString = "兑换单号,InnerOrder", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new[] {
        "连锁门店",
        "业务日期",
        "兑换单号",
        "客户编号",
        "客户名称"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "兑换", BandColumns = new[] {
        "项目编号",
        "项目名称",
        "兑换积分",
        "兑换数量"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new[] {
        "兑换备注",
        "登记时间"
        })]

    public class BonusPointsExchangeBillDetailView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // Sets nothing itself, so every column keeps its field initializer.
        public BonusPointsExchangeBillDetailView() { }

        // The shop code has a Shop translate attribute and a version-hiding rule, so it can drop
        // out of the grid while staying a mapped property.
        private String m连锁门店 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 连锁门店
        {
            get { return m连锁门店; }
        }

        // This is the key column, and it is forced to the client. It and 业务日期 are the only columns
        // with the merge attribute.
        private String m兑换单号 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public String 兑换单号
        {
            get { return m兑换单号; }
        }

        // Uses DateTime.MinValue instead of a nullable type, so a missing date reads as MinValue.
        // It is shown with the SmallDate format.
        private DateTime m业务日期 = DateTime.MinValue;
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnDataFormatString = "SmallDate", ColumnManulSetAutoWidth = 80)]
        public DateTime 业务日期
        {
            get { return m业务日期; }
        }

        // Hidden by default but still forced to the client. By contrast, 客户名称 below stays in the
        // default layout and is hidden only by the ZZZ_Secret_Customer purview.
        private String m客户编号 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
        public String 客户编号
        {
            get { return m客户编号; }
        }

        private String m客户名称 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 客户名称
        {
            get { return m客户名称; }
        }

        private String m项目编号 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public String 项目编号
        {
            get { return m项目编号; }
        }

        private String m项目名称 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 项目名称
        {
            get { return m项目名称; }
        }

        private Int64 m兑换积分 = 0;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public Int64 兑换积分
        {
            get { return m兑换积分; }
        }

        private Int64 m兑换数量 = 0;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public Int64 兑换数量
        {
            get { return m兑换数量; }
        }

        private String m兑换备注 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 兑换备注
        {
            get { return m兑换备注; }
        }

        // A String rather than a DateTime, so it gets no SmallDate format and keeps whatever text
        // the field holds.
        private String m登记时间 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 登记时间
        {
            get { return m登记时间; }
        }
    }
}
