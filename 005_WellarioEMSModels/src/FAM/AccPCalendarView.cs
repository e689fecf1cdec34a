/*
 * Describes one read-only row of an accounting-period listing: a shop, a period label, start and
 * end times, the creator and a numeric shop code. Each property returns a private field that
 * starts as an empty string or zero. None of them has a setter, so nothing can change these values
 * through the public members. The class attributes name the source table, sort rows by 会计期间
 * descending and then by 连锁门店, and page them 50 rows at a time.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 会计期间记录
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_AccPCalendarView", TableDescription = "会计期间记录")]
    [EMSModelViewTable(OrderByString = "会计期间 DESC,连锁门店", IsEnablePaging = true, PagingSize = 50)]
    public class AccPCalendarView : EMSModelView
    {
        // 定义其他变量
        string m连锁门店 = string.Empty;
        string m会计期间 = string.Empty;
        string m开始时间 = string.Empty;
        string m结束时间 = string.Empty;
        string m创建人员 = string.Empty;
        /// <summary>
        /// ShopCode is the only non-string value here, and its column attributes mark it hidden,
        /// beside the translated 连锁门店 text column.
        /// </summary>
        int mShopCode = 0;

        // 类 属性变量
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        /// <summary>
        /// 会计期间 is held as a string, and the class ordering sorts on it descending before the shop
        /// column.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 会计期间 { get { return m会计期间; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 开始时间 { get { return m开始时间; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 结束时间 { get { return m结束时间; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 创建人员 { get { return m创建人员; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public int ShopCode { get { return mShopCode; } }

        // 构造函数
        public AccPCalendarView()
        {

        }
    }
}
