/*
 * Declares a read-only grid view model over CRM_CustomerCheck4RechargePointView, with 客户编号 as its
 * key column, 连锁门店 as its sort order and paging enabled. Each column is a getter over a private
 * field. The column attributes drive display: width, translation of stored values through the Shop
 * or CustomerGroupSpec types, hiding by version or by purview, and footer computation tied to a
 * purview string. The class holds no loading logic of its own; it only declares the fields and how
 * they are shown.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 会员卡片储值积分校验视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerCheck4RechargePointView", TableDescription = "会员卡片储值积分校验")]
    [EMSModelViewTable(KeyColumnName = "客户编号", OrderByString = "连锁门店", IsEnablePaging = true)]
    public class CustomerCheck4RechargePointView : EMSModelView
    {
        #region 属性变量

        private string m连锁门店 = string.Empty;
        private string m客户编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m客户分组 = string.Empty;

        /// <summary>
        /// The three point totals are long and default to 0, so an instance that has not been
        /// filled reads as zero points.
        /// </summary>
        private long m储值增加积分 = 0;
        private long m兑换消耗积分 = 0;
        private long m储值积分余额 = 0;

        private int m储值次数 = 0;
        /// <summary>
        /// new DateTime() is DateTime.MinValue, which both date fields hold until something else is
        /// set.
        /// </summary>
        private DateTime m最后储值 = new DateTime();

        private int m兑换次数 = 0;
        private DateTime m最后兑换 = new DateTime();

        private int m积分年数 = 0;
        private int m最后年份 = 0;

        #endregion

        #region 属性模型
		
		/// <summary>
		/// Attributes hide this column for versions matching "V-*" and translate its stored value
		/// through the Shop type.
		/// </summary>
		[ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return this.m连锁门店; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客户编号 { get { return this.m客户编号; } }
		
		/// <summary>
		/// Visibility of the name column depends on the ZZZ_Secret_Customer purview string.
		/// </summary>
		[ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 客户名称 { get { return this.m客户名称; } }
		
		/// <summary>
		/// The stored group value is translated through CustomerGroupSpec for display.
		/// </summary>
		[ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客户分组 { get { return this.m客户分组; } }

        /// <summary>
        /// Four columns from here through 储值次数 carry the Compute attribute tied to
        /// ZZZ_Secret_GridFooter; the date, exchange-count and year columns after them do not.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public long 储值增加积分 { get { return this.m储值增加积分; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public long 兑换消耗积分 { get { return this.m兑换消耗积分; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public long 储值积分余额 { get { return this.m储值积分余额; } }
        
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 储值次数 { get { return this.m储值次数; } }

        /// <summary>
        /// Has no Compute attribute, so only its width is configured.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public DateTime 最后储值 { get { return this.m最后储值; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 兑换次数 { get { return this.m兑换次数; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public DateTime 最后兑换 { get { return this.m最后兑换; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 积分年数 { get { return this.m积分年数; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 最后年份 { get { return this.m最后年份; } }

        #endregion
    }
}
