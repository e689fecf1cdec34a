/*
 * Declares fourteen get-only columns for the stored-procedure view RPT_DCheck4CardStoreValuesView,
 * keyed by 卡片序号 and with no band attributes. Customer columns come first, then running totals and
 * counts for stored value, deductions and refunds, then the card identity columns and 余额调整, the
 * only column here set with ColumnForceBringToClient = true. Fields from m累计储值 onward have no
 * initializers. The numeric ones start at 0, while the four string fields among them start as null
 * rather than string.Empty.
 */
using System;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 卡片储值余额数据校验视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models"
                      , TableName = "RPT_DCheck4CardStoreValuesView"
                      , TableDescription = "卡片储值余额数据校验")]
    [EMSModelViewTable(KeyColumnName = "卡片序号"
                      , OrderByString = ""
                      , IsExecuteBySP = true)]
    public class DCheck4CardStoreValuesView : EMSModelView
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
          // Same version, translate and width tags as 连锁门店 in the other views.
          get { return m连锁门店; }
        }
        private string m连锁门店 = string.Empty;

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 客户编号
        {
          get { return m客户编号; }
        }
        private string m客户编号 = string.Empty;

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 客户名称
        {
          // Carries ZZZ_Secret_Customer, with width 300 here against 200 in the alarm views.
          get { return m客户名称; }
        }
        private string m客户名称 = string.Empty;

        /// <summary>
        /// 客户分组
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客户分组
        {
          // Unlike in the alarm views, 客户分组 here has no translate tag, so it stays the raw string
          // value.
          get { return m客户分组; }
        }
        private string m客户分组 = string.Empty;

        /// <summary>
        /// 累计储值
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 累计储值
        {
          get { return m累计储值; }
        }
        /// <summary>
        /// This decimal and the ones after it have no initializer and start at 0m. None of them
        /// carries compute or purview tags.
        /// </summary>
        private decimal m累计储值;

        /// <summary>
        /// 累计扣款
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 累计扣款
        {
          get { return m累计扣款; }
        }
        private decimal m累计扣款;

        /// <summary>
        /// 累计退款
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 累计退款
        {
          get { return m累计退款; }
        }
        private decimal m累计退款;

        /// <summary>
        /// 储值余额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 储值余额
        {
          get { return m储值余额; }
        }
        /// <summary>
        /// 储值余额 is held as its own value; the class does not derive it from 累计储值, 累计扣款 or 累计退款.
        /// </summary>
        private decimal m储值余额;

        /// <summary>
        /// 储值次数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 储值次数
        {
          get { return m储值次数; }
        }
        private int m储值次数;

        /// <summary>
        /// 最后储值
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 最后储值
        {
          get { return m最后储值; }
        }
        /// <summary>
        /// 最后储值 and 最后扣款 are strings here, not DateTime as in the alarm views, and with no
        /// initializer they start as null.
        /// </summary>
        private string m最后储值;

        /// <summary>
        /// 扣款次数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 扣款次数
        {
          get { return m扣款次数; }
        }
        private int m扣款次数;

        /// <summary>
        /// 最后扣款
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 最后扣款
        {
          get { return m最后扣款; }
        }
        private string m最后扣款;

        /// <summary>
        /// 主卡数量
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 主卡数量
        {
          // 主卡数量 is an int starting at 0.
          get { return m主卡数量; }
        }
        private int m主卡数量;

        /// <summary>
        /// 卡片序号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 卡片序号
        {
          // This is the key column named in the table attribute. Its field has no initializer, so
          // an unpopulated row returns null for the key rather than an empty string.
          get { return m卡片序号; }
        }
        private string m卡片序号;

        /// <summary>
        /// 卡片编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 卡片编号
        {
          get { return m卡片编号; }
        }
        private string m卡片编号;

        /// <summary>
        /// 余额调整
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public decimal 余额调整
        {
          // A get-only decimal starting at 0m. With no setter, the class itself offers no way to
          // write the adjustment.
          get { return m余额调整; }
        }
        private decimal m余额调整;
    }
}
