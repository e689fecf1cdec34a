/*
 * Maps each row of GSS_RoleCenter4SC4YinQianView to a read-only object with eight properties, each
 * backed by a private field that starts at string.Empty. The class attributes key rows on 工单编号 and
 * enable paging. They order by JobBillCreatedDateTime with no direction, a name that no property
 * here carries. They paint a row LightGreen when 特征标签 has a length above 0. Only 客户名称 has a
 * setter.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
    /// 生产制作视图类[生产制作][RoleCenter4SC4YinQianView][GSS_RoleCenter4SC4YinQianView]
	/// </summary>
    
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models", 
        TableName = "GSS_RoleCenter4SC4YinQianView", 
        TableDescription = "生产制作中心",  
        QueryNoLock = true)]
    [EMSModelViewTable(
        KeyColumnName = "工单编号",                                
        OrderByString = "JobBillCreatedDateTime",              
        IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "Len([特征标签])>0", 
        ColorName = "LightGreen")]
    public class RoleCenter4SC4YinQianView : EMSModelView
    {
        
        #region 构造函数
    
        /// <summary>
        /// 构造函数
        /// </summary>
        public RoleCenter4SC4YinQianView()
        {
        }
    
        #endregion
                
        #region 字段处理
        
        // 工单编号
        private string m工单编号 = string.Empty;
        
        // 客户分组
        private string m客户分组 = string.Empty;
        
        // 客户名称
        private string m客户名称 = string.Empty;
        
        // 制作任务
        private string m制作任务 = string.Empty;
        
        // 交付时间
        private string m交付时间 = string.Empty;
        
        // 工单类型
        private string m工单类型 = string.Empty;
        
        // 特征标签
        private string m特征标签 = string.Empty;
        
        /// <summary>
        /// Backs the hidden ProduceFlowSpecCode column. Unlike the job-bill view above, this class
        /// has no 生产流程 or 生产流程编码 property.
        /// </summary>
        private string mProduceFlowSpecCode = string.Empty;
        
        #endregion
        
        #region 属性处理
        
        /// <summary>
        /// 获取或设置工单编号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号
        {
            get { return this.m工单编号; }
        }
        
        /// <summary>
        /// 获取或设置客户分组
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 客户分组
        {
            // Translated against Wellario.EMS.Models.CRM.CustomerGroupSpec. This column has no
            // counterpart in the job-bill view above.
            get { return this.m客户分组; }
        }
        
        /// <summary>
        /// 获取或设置客户名称
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get { return this.m客户名称; }
            // The only setter in the class. The column is hidden under the same
            // ZZZ_Secret_Customer purview as the matching column in the job-bill view.
            set { this.m客户名称 = value; }
        }
        
        /// <summary>
        /// 获取或设置工单类型
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单类型
        {
            get { return this.m工单类型; }
        }
        
        /// <summary>
        /// 获取或设置特征标签
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 特征标签
        {
            // Feeds the class-level LightGreen rule. An empty string has Len 0, so only a
            // non-empty tag colours the row.
            get { return this.m特征标签; }
        }
        
        /// <summary>
        /// 获取或设置制作任务
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 制作任务
        {
            // Declared 120 wide here, against 180 for the same column in the job-bill view.
            get { return this.m制作任务; }
        }
        
        /// <summary>
        /// 获取或设置交付时间
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 交付时间
        {
            get { return this.m交付时间; }
        }
        
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string ProduceFlowSpecCode
        {
            get { return this.mProduceFlowSpecCode; }
        }

        #endregion
        
    }
}
