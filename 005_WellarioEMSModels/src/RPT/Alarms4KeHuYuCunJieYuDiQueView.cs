/*
 * Declares the fifteen columns of the stored-procedure view RPT_Alarms4KeHuYuCunJieYuDiQueView,
 * keyed by 客户编号. Four band attributes split the columns into 基础, 提醒, 统计 and 其他, with each property
 * named in exactly one band. The class follows the pattern of the other alarm views, except that
 * the six properties from 预存结余 to 最后预存 have public setters, so code outside the class can
 * overwrite those values; the other nine stay get-only. The setters copy the value straight into
 * the backing field with no checks, and the class has no methods or other shared state.
 */
using System;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 客户预存结余低缺视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models"
                      , TableName = "RPT_Alarms4KeHuYuCunJieYuDiQueView"
                      , TableDescription = "客户预存结余低缺")]
    [EMSModelViewTable(KeyColumnName = "客户编号"
                      , OrderByString = ""
                      , AllColumnsSortable = false
                      , IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "客户编号", "客户名称", "客户类型", "客户分组" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "提醒", BandColumns = new string[] { "预存结余", "低缺报警" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "统计", BandColumns = new string[] { "预存次数", "累计预存", "累计赠送", "最后预存" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "共享", "电话", "价值", "地址" })]
    public class Alarms4KeHuYuCunJieYuDiQueView : EMSModelView
    {
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
          // Same version, translate and width-120 tags as 连锁门店 in the overdue-visit view.
          get { return m连锁门店; }
        }
        private string m连锁门店 = string.Empty;

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 客户编号
        {
          // This is the key column named in the table attribute, and it defaults to an empty
          // string.
          get { return m客户编号; }
        }
        private string m客户编号 = string.Empty;

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
          // Carries ZZZ_Secret_Customer like the same column in the sibling views, with width 200.
          get { return m客户名称; }
        }
        private string m客户名称 = string.Empty;

        /// <summary>
        /// 客户类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客户类型
        {
          get { return m客户类型; }
        }
        private string m客户类型 = string.Empty;

        /// <summary>
        /// 客户分组
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 客户分组
        {
          // Translated through Wellario.EMS.Models.CRM.CustomerGroupSpec.
          get { return m客户分组; }
        }
        private string m客户分组 = string.Empty;

        /// <summary>
        /// 预存结余
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 预存结余
        {
          get { return m预存结余; }
          // Accepts any decimal, including negatives and zero, with no range check, and the getter
          // returns exactly what was last set.
          set { m预存结余 = value; }
        }
        private decimal m预存结余 = 0;

        /// <summary>
        /// 低缺报警
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 低缺报警
        {
          // 低缺报警 has the same compute and finance tags as 预存结余, and the two sit alone in the 提醒
          // band. This class contains no comparison between them.
          get { return m低缺报警; }
          set { m低缺报警 = value; }
        }
        private decimal m低缺报警 = 0;

        /// <summary>
        /// 预存次数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public int 预存次数
        {
          // 预存次数 and 最后预存 are the two 统计 columns without the compute and finance tags.
          get { return m预存次数; }
          set { m预存次数 = value; }
        }
        private int m预存次数 = 0;

        /// <summary>
        /// 累计预存
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 累计预存
        {
          // 累计预存 and 累计赠送 are settable decimals starting at 0. Each carries the compute tag on
          // ZZZ_Secret_GridFooter and the hidden tag on ZZZ_Secret_Finance.
          get { return m累计预存; }
          set { m累计预存 = value; }
        }
        private decimal m累计预存 = 0;

        /// <summary>
        /// 累计赠送
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 累计赠送
        {
          get { return m累计赠送; }
          set { m累计赠送 = value; }
        }
        private decimal m累计赠送 = 0;

        /// <summary>
        /// 最后预存
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public DateTime 最后预存
        {
          get { return m最后预存; }
          // The setter stores any DateTime. Until it is called, the field holds default(DateTime),
          // which is DateTime.MinValue.
          set { m最后预存 = value; }
        }
        private DateTime m最后预存 = default(DateTime);

        /// <summary>
        /// 共享
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 共享
        {
          // From here on the properties are get-only again, so 共享, 电话, 价值 and 地址 cannot be
          // assigned through a setter.
          get { return m共享; }
        }
        private string m共享 = string.Empty;

        /// <summary>
        /// 电话
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 电话
        {
          // Tagged with the ZZZ_Secret_CustomerPhone purview attribute.
          get { return m电话; }
        }
        private string m电话 = string.Empty;

        /// <summary>
        /// 价值
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 价值
        {
          // Translated through Wellario.EMS.Models.BDC.EnumItem.
          get { return m价值; }
        }
        private string m价值 = string.Empty;

        /// <summary>
        /// 地址
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 地址
        {
          // Tagged with ZZZ_Secret_CustomerAddress and given width 130.
          get { return m地址; }
        }
        private string m地址 = string.Empty;
    }
}
