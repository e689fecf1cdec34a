/*
 * Maps each row of GSS_RoleCenter4XSExtend4TeamStatView to a read-only set of per-employee counts.
 * Three text columns identify shop, role and employee, and eleven int columns hold counts; every
 * field starts at string.Empty or 0 and none has a setter. Four band attributes group the columns
 * in display order 0 to 3: 员工 (3), 当前 (1), 本月 (5) and 30天以来 (5). Since 3+1+5+5 = 14, every
 * property belongs to exactly one band. KeyColumnName is empty, ordering is by 当前跟踪的 with no
 * direction, and paging is not enabled.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
    /// 销售业务统计视图类[销售业务][RoleCenter4XSExtend4TeamStatView][GSS_RoleCenter4XSExtend4TeamStatView]
	/// </summary>
    
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models", 
        TableName = "GSS_RoleCenter4XSExtend4TeamStatView", 
        TableDescription = "销售业务团队数据视图",  
        QueryNoLock = true)]
    [EMSModelViewTable(
        KeyColumnName = "",                                
        OrderByString = "当前跟踪的")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "员工",         
        BandColumns = new string[] 
        {
            "连锁门店","角色","员工"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "当前",         
        BandColumns = new string[] 
        {
            "当前跟踪的"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "本月",         
        BandColumns = new string[] 
        {
                        "本月新增的","本月更新的","本月成功的","本月失败的","本月沟通数"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "30天以来",         
        BandColumns = new string[] 
        {
                        "卅天新增的","卅天更新的","卅天成功的","卅天失败的","卅天沟通数"
        })]
    public class RoleCenter4XSExtend4TeamStatView : EMSModelView
    {
        
        #region 构造函数
    
        /// <summary>
        /// 构造函数
        /// </summary>
        public RoleCenter4XSExtend4TeamStatView()
        {
        }
    
        #endregion
                
        #region 字段处理
        
        // 连锁门店
        private string m连锁门店 = string.Empty;
        
        // 角色
        private string m角色 = string.Empty;
        
        // 员工
        private string m员工 = string.Empty;
        
        // 当前跟踪的
        private int m当前跟踪的 = 0;
        
        // 本月新增的
        private int m本月新增的 = 0;
        
        // 本月更新的
        private int m本月更新的 = 0;

        // 本月成功的
        private int m本月成功的 = 0;

        // 本月失败的
        private int m本月失败的 = 0;

        // 本月沟通数
        private int m本月沟通数 = 0;

        // 卅天新增的
        private int m卅天新增的 = 0;

        // 卅天更新的
        private int m卅天更新的 = 0;

        // 卅天成功的
        private int m卅天成功的 = 0;

        // 卅天失败的
        private int m卅天失败的 = 0;
        // 卅天沟通数
        private int m卅天沟通数 = 0;
        
        #endregion
        
        #region 属性处理
        
        /// <summary>
        /// 获取或设置连锁门店
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // Hidden under version pattern V-* and tagged for translation against
            // Wellario.EMS.Models.GSS.Shop. The getter returns the stored value unchanged.
            get { return this.m连锁门店; }
        }
        
        /// <summary>
        /// 获取或设置角色
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 角色
        {
            get { return this.m角色; }
        }
        
        /// <summary>
        /// 获取或设置员工
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 员工
        {
            // With 连锁门店 at 120 and 角色 at 100, the 员工 band declares 120+100+120 = 340 of column
            // width.
            get { return this.m员工; }
        }
        
        /// <summary>
        /// 获取或设置当前跟踪的
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 当前跟踪的
        {
            // The only member of the 当前 band and also the ordering column. Every int property,
            // this one included, declares an AVG compute gated by the ZZZ_Secret_GridFooter
            // purview string.
            get { return this.m当前跟踪的; }
        }
        
        /// <summary>
        /// 获取或设置本月新增的
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 本月新增的
        {
            // First of the five 本月 counts. Band membership comes from the BandColumns strings, so
            // renaming this property without editing that array leaves the band naming a property
            // that no longer exists.
            get { return this.m本月新增的; }
        }
        
        /// <summary>
        /// 获取或设置本月更新的
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 本月更新的
        {
            get { return this.m本月更新的; }
        }
        
        /// <summary>
        /// 获取或设置本月成功的
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 本月成功的
        {
            get { return this.m本月成功的; }
        }
        
        /// <summary>
        /// 获取或设置本月失败的
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 本月失败的
        {
            // Success and failure counts are held separately. Nothing in the class derives one
            // from the other or from 本月新增的.
            get { return this.m本月失败的; }
        }
        
        /// <summary>
        /// 获取或设置本月沟通数
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 本月沟通数
        {
            // Last member of the 本月 band. The 卅天 properties below mirror these five one for one,
            // in the same order as their own band array.
            get { return this.m本月沟通数; }
        }
        
        /// <summary>
        /// 获取或设置卅天新增的
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 卅天新增的
        {
            // The 卅天 counts form the band titled 30天以来. Each pairs with the 本月 property of the
            // same suffix, for example 卅天新增的 with 本月新增的.
            get { return this.m卅天新增的; }
        }
        
        /// <summary>
        /// 获取或设置卅天更新的
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 卅天更新的
        {
            get { return this.m卅天更新的; }
        }
        
        /// <summary>
        /// 获取或设置卅天成功的
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 卅天成功的
        {
            get { return this.m卅天成功的; }
        }
        
        /// <summary>
        /// 获取或设置卅天失败的
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 卅天失败的
        {
            get { return this.m卅天失败的; }
        }
        
        /// <summary>
        /// 获取或设置卅天沟通数
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public int 卅天沟通数
        {
            // Last of the eleven int columns. Each starts at 0, so a row that never receives a
            // count reads 0 rather than empty.
            get { return this.m卅天沟通数; }
        }
        #endregion
        
    }
}
