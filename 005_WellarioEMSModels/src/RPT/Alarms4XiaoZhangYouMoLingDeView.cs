/*
 * Defines a row type for RPT_Alarms4XiaoZhangYouMoLingDeView, keyed by 销账单号 rather than 工单编号, with
 * IsExecuteBySP set to true. Its 15 properties only return private fields that nothing in the
 * class assigns. Unlike the 工单 views, none of its amount columns carry a ZZZ_Secret_Finance hide.
 * The amount band also mixes in a string column, 支付方式, which is translated through an enum type.
 */
using System;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// TableName is a string held apart from the class name, and the compiler checks neither
    /// against the other.
    /// </summary>
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Alarms4XiaoZhangYouMoLingDeView", TableDescription = "销账有抹零的提醒表")]
    [EMSModelViewTable(KeyColumnName = "销账单号", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "销账单号", "业务日期", "客户名称", "客方经手" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "金额", BandColumns = new string[] { "销账金额", "抹零金额", "实结金额", "现金实结", "支付方式", "预收实结" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new string[] { "经手人员", "审核人员", "审核时间", "说明备注" })]
    [Serializable]
    public class Alarms4XiaoZhangYouMoLingDeView : EMSModelView
    {
        // 连锁门店 is translated through the unchecked type name Wellario.EMS.Models.GSS.Shop and
        // hidden for version "V-*".
        private string m连锁门店 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        private string m销账单号 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 销账单号
        {
            get { return m销账单号; }
        }

        // 客户名称 keeps the ZZZ_Secret_Customer hide; it is the only purview hide in this class.
        private string m客户名称 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get { return m客户名称; }
        }

        // 业务日期 and 审核时间 have no initializer, so each defaults to DateTime.MinValue when it is
        // never set.
        private DateTime m业务日期;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 业务日期
        {
            get { return m业务日期; }
        }

        private string m客方经手 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客方经手
        {
            get { return m客方经手; }
        }

        // The five decimal amount columns carry the Compute/ZZZ_Secret_GridFooter attribute but no
        // Finance hide. They use width 85 each: 5 × 85 = 425, or 505 for the band once 支付方式's 80
        // is added.
        private decimal m销账金额 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 销账金额
        {
            get { return m销账金额; }
        }

        private decimal m抹零金额 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 抹零金额
        {
            get { return m抹零金额; }
        }

        private decimal m实结金额 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实结金额
        {
            get { return m实结金额; }
        }

        private decimal m现金实结 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 现金实结
        {
            get { return m现金实结; }
        }

        // 支付方式 sits in the amount band but is a string with no Compute attribute. Its Translate
        // attribute names Wellario.EMS.Models.BDC.EnumItem as an unchecked string.
        private string m支付方式 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 支付方式
        {
            get { return m支付方式; }
        }

        private decimal m预收实结 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 预收实结
        {
            get { return m预收实结; }
        }

        private string m经手人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手人员
        {
            get { return m经手人员; }
        }

        private string m审核人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核人员
        {
            get { return m审核人员; }
        }

        private DateTime m审核时间;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 审核时间
        {
            get { return m审核时间; }
        }

        private string m说明备注 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get { return m说明备注; }
        }

    }
}
