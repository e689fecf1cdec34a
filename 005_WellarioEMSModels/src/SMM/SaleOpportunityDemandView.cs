/*
 * Declares a read-only, paged view model over SMM_SaleOpportunityDemandView with eleven
 * getter-only properties, each placed in exactly one of three bands. The class derives from
 * EMSModelViewWithId and names "Id" as its key column, although it declares no Id property itself.
 * Rows are sorted by 登记时间 descending, so the latest registrations come first. QueryNoLock is set,
 * as on the price-bill detail view.
 */
using System;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// SMM_SaleOpportunityDemandView表的C#类
    /// <para>机会需求记录</para>
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_SaleOpportunityDemandView", TableDescription = "机会需求记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "登记时间 DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "机会", BandColumns = new string[]{"连锁门店","机会主题","机会状态","目标客户",})]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "需求", BandColumns = new string[]{"需求标题","需求内容","重要程度","满足程度","实际满足",})]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new string[] { "登记人员", "登记时间" })]
    public class SaleOpportunityDemandView : EMSModelViewWithId
    {
        #region 构造
        // The empty constructor leaves every column at its initializer: empty strings, zero for
        // the three INT columns and default(DateTime) for 登记时间.
        public SaleOpportunityDemandView()
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// 连锁门店|VARCHAR(100)|
        /// </summary>
        private string m连锁门店 = string.Empty;
        // 连锁门店 repeats the translate type, "V-*" version pattern and width of the 连锁门店 column in
        // PriceBillDetailView.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        /// <summary>
        /// 机会主题|VARCHAR(500)|
        /// </summary>
        private string m机会主题 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 220)]
        public string 机会主题
        {
            get
            {
                return this.m机会主题;
            }
        }

        /// <summary>
        /// 机会状态|VARCHAR(20)|
        /// </summary>
        private string m机会状态 = string.Empty;
        // 机会状态 is the only column in this view with the middle-align attribute.
        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 机会状态
        {
            get
            {
                return this.m机会状态;
            }
        }

        /// <summary>
        /// 目标客户|VARCHAR(100)|
        /// </summary>
        private string m目标客户 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 目标客户
        {
            get
            {
                return this.m目标客户;
            }
        }

        /// <summary>
        /// 需求标题|VARCHAR(500)|
        /// </summary>
        private string m需求标题 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 220)]
        public string 需求标题
        {
            get
            {
                return this.m需求标题;
            }
        }

        /// <summary>
        /// 需求内容|VARCHAR(1000)|
        /// </summary>
        private string m需求内容 = string.Empty;
        // 需求内容 has the widest setting, 300, for its VARCHAR(1000) text. 机会主题 and 需求标题 use 220 for
        // VARCHAR(500).
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 需求内容
        {
            get
            {
                return this.m需求内容;
            }
        }

        /// <summary>
        /// 重要程度|INT|
        /// </summary>
        private int m重要程度 = 0;
        // 重要程度, 满足程度 and 实际满足 are plain ints with no range check in this class. Whatever the
        // fields hold, including negative numbers, is returned unchanged.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 重要程度
        {
            get
            {
                return this.m重要程度;
            }
        }

        /// <summary>
        /// 满足程度|INT|
        /// </summary>
        private int m满足程度 = 0;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 满足程度
        {
            get
            {
                return this.m满足程度;
            }
        }

        /// <summary>
        /// 实际满足|INT|
        /// </summary>
        private int m实际满足 = 0;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 实际满足
        {
            get
            {
                return this.m实际满足;
            }
        }

        /// <summary>
        /// 登记人员|VARCHAR(100)|
        /// </summary>
        private string m登记人员 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 登记人员
        {
            get
            {
                return this.m登记人员;
            }
        }

        /// <summary>
        /// 登记时间|DATE|
        /// </summary>
        private DateTime m登记时间 = default(DateTime);
        // 登记时间 is the column named in the descending sort of the table attribute. Its note says
        // DATE, but the property is a DateTime whose default is DateTime.MinValue.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public DateTime 登记时间
        {
            get
            {
                return this.m登记时间;
            }
        }
        #endregion
    }
}
