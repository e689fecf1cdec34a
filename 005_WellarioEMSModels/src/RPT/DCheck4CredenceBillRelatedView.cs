/*
 * Defines a read-only row object for the result set registered under table name
 * RPT_DCheck4CredenceBillRelatedView. It has six string values, each in a private field and
 * exposed through a get-only property, so callers can read a row but nothing in the class lets
 * them change it. The class attributes leave KeyColumnName and OrderByString empty and set
 * IsExecuteBySP to true, and each property's EMSModelViewColumn attribute carries its own
 * settings. The parameterless constructor only calls the EMSModelView base constructor, so any
 * behaviour beyond reading values comes from that base type.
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
    /// 对象模型:"凭证相关数据校验".
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_DCheck4CredenceBillRelatedView", TableDescription="凭证相关数据校验")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", IsExecuteBySP=true)]
    public class DCheck4CredenceBillRelatedView : EMSModelView
    {
        
        #region 声明(Declaration the Fields) 
        
        /// <summary>
        /// Initialised to string.Empty, so a newly constructed instance returns a non-null value
        /// from 凭证编号.
        /// </summary>
        private string m凭证编号 = string.Empty;
        
        private string m业务单号 = string.Empty;
        
        /// <summary>
        /// Backs 错误类型, whose ColumnManulSetAutoWidth of 300 is the largest in this class; the other
        /// widths are 80 or 120.
        /// </summary>
        private string m错误类型 = string.Empty;
        
        private string m创建时间 = string.Empty;
        
        private string m审核时间 = string.Empty;
        
        /// <summary>
        /// Backs AutoDealMethord, the one property here that also carries EMSModelViewColumn2Hidden
        /// and gives no ColumnManulSetAutoWidth value.
        /// </summary>
        private string mAutoDealMethord = string.Empty;
        
        #endregion
        
        #region 构造函数(Constructor) 
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public DCheck4CredenceBillRelatedView() : 
                base()
        {
        }
        #endregion
        
        #region 属性(Property)
        
        /// <summary>
        /// 属性:"凭证编号"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 凭证编号
        {
            // Get-only: with no setter, the value can only change through the m凭证编号 field.
            get
            {
                return this.m凭证编号;
            }
        }
        
        /// <summary>
        /// 属性:"业务单号"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 业务单号
        {
            get
            {
                return this.m业务单号;
            }
        }
        
        /// <summary>
        /// 属性:"错误类型"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=300)]
        public string 错误类型
        {
            get
            {
                return this.m错误类型;
            }
        }
        
        /// <summary>
        /// 属性:"创建时间"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 创建时间
        {
            get
            {
                return this.m创建时间;
            }
        }
        
        /// <summary>
        /// 属性:"审核时间"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 审核时间
        {
            get
            {
                // The value is a string; nothing here parses or checks it, so whatever text the
                // field holds reaches the caller unchanged.
                return this.m审核时间;
            }
        }
        
        /// <summary>
        /// 属性:"AutoDealMethord"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public string AutoDealMethord
        {
            get
            {
                // Returns the field even though the property carries EMSModelViewColumn2Hidden;
                // attributes do not change what this getter yields.
                return this.mAutoDealMethord;
            }
        }
        #endregion
    }
}
