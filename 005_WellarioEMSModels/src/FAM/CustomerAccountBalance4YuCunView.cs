/*
 * Models one row of the per-store prepaid-balance customer view,
 * FAM_CustomerAccountBalance4YuCunView, as a read-only grid record. The class attributes key and
 * sort it on 编号, turn paging on, split the columns into five bands and colour rows through the
 * 余额低缺 and 预存结余 expressions. Each column pairs a private field and default with a property whose
 * attributes set width, alignment, translation, footer computation and visibility by version or
 * purview. The class never assigns its fields, so loaded values must be written into them from
 * outside. Only 对账备注 has a setter.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    ///  模型视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerAccountBalance4YuCunView", TableDescription = "客户结余（预存结余）")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "客户", BandColumns = new string[] { "连锁门店", "编号", "名称", "分组", "销售负责", "服务负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "结余", BandColumns = new string[] { "预存结余" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "控制", BandColumns = new string[] { "余额低缺", "对账备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "统计", BandColumns = new string[] { "扣减次数", "最后扣减", "预存次数", "最后预存" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] { "价值", "电话" })]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[余额低缺]>0", ColorName = "DarkOrange")]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[预存结余]<100", ColorName = "Gray")]
    public class CustomerAccountBalance4YuCunView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // Nothing runs here, so a fresh instance shows empty strings and zero amounts until its
        // fields are populated.
        public CustomerAccountBalance4YuCunView()
        {
        }

        #region 模型属性

        private string m连锁门店 = string.Empty;

        // 连锁门店 is the first column of the 客户 band. It is shown through GSS.Shop and hidden for any
        // version matching V-*.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        private string m编号 = string.Empty;

        // The key and sort column named in the class-level EMSModelViewTable attribute.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号
        {
            get { return m编号; }
        }

        private string m名称 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 名称
        {
            get { return m名称; }
        }

        private string m分组 = string.Empty;

        // The stored group value is shown through CRM.CustomerGroupSpec, as set by the Translate
        // attribute.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 分组
        {
            get { return m分组; }
        }

        private string m销售负责 = string.Empty;

        // The column is off by default, and it is also hidden for the listed version strings; 服务负责
        // is hidden for one fewer entry.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 销售负责
        {
            get { return m销售负责; }
        }

        private string m服务负责 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 服务负责
        {
            get { return m服务负责; }
        }

        // This value is compared with 100 by the Gray row condition. For example, 80.00 greys the
        // row, and so does the 0.00 default left in an unfilled record. It is hidden for any
        // version matching 3-*, 5-* or V-*.
        private decimal m预存结余 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 预存结余
        {
            get { return m预存结余; }
        }

        // A positive value matches the DarkOrange condition [余额低缺]>0. A value of 5.00 colours the
        // row, while 0.00 does not.
        private decimal m余额低缺 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 余额低缺
        {
            get { return m余额低缺; }
        }

        private string m对账备注 = string.Empty;

        // This is the class's only settable column, so a remark can be changed on an instance
        // after loading.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 对账备注
        {
            get
            {
                return m对账备注;
            }
            set { m对账备注 = value; }
        }

        private int m扣减次数 = 0;

        // The count is an int marked for computation under ZZZ_Secret_GridFooter and centred.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 扣减次数
        {
            get { return m扣减次数; }
        }

        private string m最后扣减 = string.Empty;

        // The last deduction is stored as text, so its format comes from whatever fills the field.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Align4Middle]
        public string 最后扣减
        {
            get { return m最后扣减; }
        }

        private int m预存次数 = 0;

        // The prepaid count uses the same footer-computation purview and centring as 扣减次数.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 预存次数
        {
            get { return m预存次数; }
        }

        private string m最后预存 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Align4Middle]
        public string 最后预存
        {
            get { return m最后预存; }
        }

        private string m电话 = string.Empty;

        // The phone column is hidden under the ZZZ_Secret_CustomerPhone purview string.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 电话
        {
            get { return m电话; }
        }

        private string m价值 = string.Empty;

        // The stored value is shown through BDC.EnumItem.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 价值
        {
            get { return m价值; }
        }
        #endregion


    }
}
