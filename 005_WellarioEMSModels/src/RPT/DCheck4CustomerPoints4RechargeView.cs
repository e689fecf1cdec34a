/*
 * Defines a read-only row object for the result set registered under table name
 * RPT_DCheck4CustomerPoints4RechargeView. It mixes five string columns with eight int columns.
 * Each value is held in a private field and returned unchanged by a get-only property, and no
 * member computes one value from another, so every number is exactly what was stored. Column
 * attributes set per-property widths, and 连锁门店 and 客户名称 carry extra version, translation and
 * purview attributes.
 */
namespace Wellario.EMS.Models.RPT
{
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Security.Cryptography;
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;
    using Dalsalia.GTException;
    using Wellario.EMS.Models;
    
    
    /// <summary>
    /// 对象模型:"客户储值积分数据校验".
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_DCheck4CustomerPoints4RechargeView", TableDescription="客户储值积分数据校验")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", IsExecuteBySP=true)]
    public class DCheck4CustomerPoints4RechargeView : EMSModelView
    {
        
        #region 声明(Declaration the Fields) 
        
        /// <summary>
        /// Backs 连锁门店, whose property adds EMSModelViewColumn2Hidden4Version with VersionString
        /// "V-*" and EMSModelViewColumn2Translate with TypeString Wellario.EMS.Models.GSS.Shop.
        /// </summary>
        private string m连锁门店 = string.Empty;
        
        private string m客户编号 = string.Empty;
        
        /// <summary>
        /// Backs 客户名称, the only property in this class with EMSModelViewColumn2Hidden4Purview and
        /// the only one with a ColumnManulSetAutoWidth of 300.
        /// </summary>
        private string m客户名称 = string.Empty;
        
        private string m客户分组 = string.Empty;
        
        /// <summary>
        /// The int fields from here down are explicitly set to 0, so a fresh instance reports zero
        /// for every int column rather than leaving any unset.
        /// </summary>
        private int m值增加积分 = 0;
        
        private int m兑换消耗积分 = 0;
        
        private int m储值积分余额 = 0;
        
        private int m储值次数 = 0;
        
        /// <summary>
        /// Typed int, while the neighbouring 最后兑换 is a string, so code comparing 最后储值 with 最后兑换 has
        /// to convert one of them.
        /// </summary>
        private int m最后储值 = 0;
        
        private int m兑换次数 = 0;
        
        /// <summary>
        /// Has no initializer, so unlike the other string fields in this class it starts as null,
        /// not string.Empty.
        /// </summary>
        private string m最后兑换;
        
        private int m积分年数 = 0;
        
        private int m最后年份 = 0;
        
        #endregion
        
        #region 构造函数(Constructor) 
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public DCheck4CustomerPoints4RechargeView() : 
                base()
        {
        }
        #endregion
        
        #region 属性(Property)
        
        /// <summary>
        /// 属性:"连锁门店"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }
        
        /// <summary>
        /// 属性:"客户编号"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 客户编号
        {
            get
            {
                return this.m客户编号;
            }
        }
        
        /// <summary>
        /// 属性:"客户名称"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=300)]
        public string 客户名称
        {
            get
            {
                return this.m客户名称;
            }
        }
        
        /// <summary>
        /// 属性:"客户分组"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 客户分组
        {
            get
            {
                return this.m客户分组;
            }
        }
        
        /// <summary>
        /// 属性:"值增加积分"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public int 值增加积分
        {
            get
            {
                return this.m值增加积分;
            }
        }
        
        /// <summary>
        /// 属性:"兑换消耗积分"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public int 兑换消耗积分
        {
            get
            {
                return this.m兑换消耗积分;
            }
        }
        
        /// <summary>
        /// 属性:"储值积分余额"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public int 储值积分余额
        {
            // Returned as stored: the getter does not derive it from 值增加积分 or 兑换消耗积分, so any
            // agreement between the three comes from the stored data alone.
            get
            {
                return this.m储值积分余额;
            }
        }
        
        /// <summary>
        /// 属性:"储值次数"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public int 储值次数
        {
            get
            {
                return this.m储值次数;
            }
        }
        
        /// <summary>
        /// 属性:"最后储值"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public int 最后储值
        {
            get
            {
                return this.m最后储值;
            }
        }
        
        /// <summary>
        /// 属性:"兑换次数"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public int 兑换次数
        {
            get
            {
                return this.m兑换次数;
            }
        }
        
        /// <summary>
        /// 属性:"最后兑换"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 最后兑换
        {
            // Can return null on an instance whose field was never assigned, so callers should
            // test for null before calling string methods on it.
            get
            {
                return this.m最后兑换;
            }
        }
        
        /// <summary>
        /// 属性:"积分年数"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public int 积分年数
        {
            get
            {
                return this.m积分年数;
            }
        }
        
        /// <summary>
        /// 属性:"最后年份"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public int 最后年份
        {
            // Like every getter in this class, it only reads its backing field, with no caching,
            // conversion or range check on the int.
            get
            {
                return this.m最后年份;
            }
        }
        #endregion
    }
}
