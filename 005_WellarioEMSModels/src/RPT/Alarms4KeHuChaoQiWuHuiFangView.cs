/*
 * Declares the sixteen columns of the stored-procedure view RPT_Alarms4KeHuChaoQiWuHuiFangView as
 * get-only properties backed by private fields, with 客户编号 named as the key column. Four band
 * attributes place each property, by its Chinese name, in exactly one of the bands 基础, 提醒, 统计 and
 * 其他, so the band strings and the property names must change together. Nothing in the class
 * assigns a field after its initializer, and the class has no methods.
 */
using System;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 客户超期无回访的提醒视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models"
                      , TableName = "RPT_Alarms4KeHuChaoQiWuHuiFangView"
                      , TableDescription = "客户超期无回访的提醒表")]
    [EMSModelViewTable(KeyColumnName = "客户编号"
                      , OrderByString = ""
                      , AllColumnsSortable = false
                      , IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "客户编号", "客户名称", "客户类型", "客户分组", "销售负责", "服务负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "提醒", BandColumns = new string[] { "最后沟通", "无沟通天数", "无沟通提醒" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "统计", BandColumns = new string[] { "累计下单", "累计实收" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "共享", "电话", "价值", "地址" })]
    public class Alarms4KeHuChaoQiWuHuiFangView : EMSModelView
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
          // Width 120 here, as in the other customer views, against 80 in the work-order alarm
          // view.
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
          // This is the key column named in the table attribute. It defaults to an empty string,
          // so a row that is never filled has an empty key.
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
          // Translated through the type string Wellario.EMS.Models.CRM.CustomerGroupSpec. The 客户分组
          // column in the card-balance check view has no such tag.
          get { return m客户分组; }
        }
        private string m客户分组 = string.Empty;

        /// <summary>
        /// 销售负责
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 销售负责
        {
          // The two responsibility columns carry different version lists: 销售负责 has six entries and
          // 服务负责 has five, and only 销售负责 lists 3-5. Here the column attribute comes before the
          // version attribute, the reverse of the order used on the other columns.
          get { return m销售负责; }
        }
        private string m销售负责 = string.Empty;

        /// <summary>
        /// 服务负责
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        public string 服务负责
        {
          get { return m服务负责; }
        }
        private string m服务负责 = string.Empty;

        /// <summary>
        /// 最后沟通
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public DateTime 最后沟通
        {
          // DateTime is a value type, so default(DateTime) leaves DateTime.MinValue here instead
          // of null, and an empty 最后沟通 reads as that minimum value.
          get { return m最后沟通; }
        }
        private DateTime m最后沟通 = default(DateTime);

        /// <summary>
        /// 无沟通天数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 无沟通天数
        {
          // 无沟通天数 and 无沟通提醒 are both int and start at 0. The class holds no logic tying them to
          // 最后沟通, so any relation between the three comes from outside this class.
          get { return m无沟通天数; }
        }
        private int m无沟通天数 = 0;

        /// <summary>
        /// 无沟通提醒
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 无沟通提醒
        {
          get { return m无沟通提醒; }
        }
        private int m无沟通提醒 = 0;

        /// <summary>
        /// 累计下单
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 累计下单
        {
          // A plain int count with no compute tag. 累计实收 beside it in the 统计 band is the only
          // column of this view with the compute and finance tags.
          get { return m累计下单; }
        }
        private int m累计下单 = 0;

        /// <summary>
        /// 累计实收
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 累计实收
        {
          get { return m累计实收; }
        }
        private decimal m累计实收 = 0;

        /// <summary>
        /// 共享
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 共享
        {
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
          // 电话 and 地址 each carry their own purview tag, ZZZ_Secret_CustomerPhone and
          // ZZZ_Secret_CustomerAddress.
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
          // Translated through the type string Wellario.EMS.Models.BDC.EnumItem, while the value
          // itself is kept as a string.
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
          get { return m地址; }
        }
        private string m地址 = string.Empty;
    }
}
