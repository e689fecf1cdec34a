/*
 * Base model that adds ShopOrder, marked with ModelPropertyData. The value lives in a protected
 * field that starts at 0 and that subclasses can assign directly.
 */
namespace Wellario.EMS.Models
{
    using Dalsalia.Data.Models;
    using Dalsalia.Data.Attributes;
    using System;

    /// <summary>
    /// 用于编辑控件选择器DataSource的数据集合的数据模型基类，框架中基本通用的做法是为了缩短查询时的数据集合的字段包含大段字符串，而在此基类中创建一个具有名称后缀Name的属性，
    /// 使一个控件能操作两种字段：选择时操作FullName,存储时、应用时调用Name
    /// 当使用Shop.Name时，要遵守以前保存到数据实体类里字段的命名格式 即：Shop.ShopCode、Shop.ShopName这样的操作方式，程序中有个控件YTSltModelBasic4CommEntity
    /// 可用于此类字段的选择编辑处理，里面使用到了FullName
    /// </summary>
    [Serializable]
    public class EMSModelSelector : Model
    {
        /// <summary>
        /// Protected, so derived models can write it without going through the property setter.
        /// </summary>
        protected long mShopOrder = 0;

        /// <summary>
        /// 每张表中都有ShopOrder字段，在控件YTSltModelBasic4CommEntity中需通过ShopOrder字段来查询表中的附加字段属性FullName
        /// </summary>
        [ModelPropertyData]
        public long ShopOrder
        {
            get
            {
                return this.mShopOrder;
            }
            set
            {
                this.mShopOrder = value;
            }
        }
    }
}
