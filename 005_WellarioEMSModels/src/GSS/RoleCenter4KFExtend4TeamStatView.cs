/*
 * Describes one row of the GSS_RoleCenter4KFExtend4TeamStatView view. It derives from EMSModelView
 * rather than EMSModelViewWithId and sets no paging. Four band attributes group all fifteen
 * columns in display order 0 to 3: three text columns, then two 当前 figures, then five figures each
 * for 本月 and 卅天. Twelve numeric columns carry the same compute attribute, asking for AVG with the
 * same purview string. Rows are ordered by 当前跟踪的, and each property is a getter over a private
 * field that only its initializer sets.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 服务业务团队数据视图
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "GSS_RoleCenter4KFExtend4TeamStatView",
        TableDescription = "服务业务团队数据视图",
        QueryNoLock = true)]
    [EMSModelViewTable(
        KeyColumnName = "",
        OrderByString = "当前跟踪的")]
    [EMSModelViewTableBand(
        BandDisplayOrder = 0,
        BandName = "员工",
        BandColumns = new string[] { "连锁门店", "角色", "员工" })]
    [EMSModelViewTableBand(
        BandDisplayOrder = 1,
        BandName = "当前",
        BandColumns = new string[] { "当前跟踪的", "服务价值" })]
    [EMSModelViewTableBand(
        BandDisplayOrder = 2,
        BandName = "本月",
        BandColumns = new string[] { "本月新增的", "本月更新的", "本月成功的", "本月失败的", "本月沟通数" })]
    [EMSModelViewTableBand(
        BandDisplayOrder = 3,
        BandName = "30天以来",
        BandColumns = new string[] { "卅天新增的", "卅天更新的", "卅天成功的", "卅天失败的", "卅天沟通数" })]
    public class RoleCenter4KFExtend4TeamStatView : EMSModelView
    {
        #region 构造方法
        /// <summary>
        /// 服务业务团队数据视图
        /// </summary>
        public RoleCenter4KFExtend4TeamStatView()
            : base()
        {
        }
        #endregion
        #region 字段及其属性
        #region 连锁门店
        // 连锁门店 is the only column here with both a translate type (Wellario.EMS.Models.GSS.Shop)
        // and a version-hidden pattern (V-*); the class itself only returns the stored string and
        // does no lookup.
        private string m连锁门店 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "V-*")]
        [EMSModelViewColumn2Translate(
            TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 120)]
        /// <summary>
        /// 连锁门店
        /// </summary>
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }
        #endregion
        #region 角色
        // 角色 and 员工 complete the 员工 band with 连锁门店; the three band strings must match these
        // property names exactly.
        private string m角色 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 100)]
        /// <summary>
        /// 角色
        /// </summary>
        public string 角色
        {
            get
            {
                return this.m角色;
            }
        }
        #endregion
        #region 员工
        private string m员工 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 120)]
        /// <summary>
        /// 员工
        /// </summary>
        public string 员工
        {
            get
            {
                return this.m员工;
            }
        }
        #endregion
        #region 当前跟踪的
        // 当前跟踪的 is both the sort column and the first member of the 当前 band; a row reads 0 here
        // until the value is filled.
        private int m当前跟踪的 = 0;
        // The footer compute asks for AVG, and an average of int values can be fractional: three
        // rows holding 1, 2 and 2 average about 1.67, a number this property's int type cannot
        // hold.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 当前跟踪的
        /// </summary>
        public int 当前跟踪的
        {
            get
            {
                return this.m当前跟踪的;
            }
        }
        #endregion
        #region 服务价值
        // 服务价值 is the only decimal column and starts at 0.00M; the M suffix makes the literal a
        // decimal, so no conversion from double takes place.
        private decimal m服务价值 = 0.00M;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 服务价值
        /// </summary>
        public decimal 服务价值
        {
            get
            {
                return this.m服务价值;
            }
        }
        #endregion
        #region 本月新增的
        // The five 本月 columns and the five 卅天 columns repeat one pattern: an int field defaulting
        // to 0, an AVG compute with the same purview string, and a width of 90. Adding a measure
        // means adding it to both sets and listing each new name in its band array.
        private int m本月新增的 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 本月新增的
        /// </summary>
        public int 本月新增的
        {
            get
            {
                return this.m本月新增的;
            }
        }
        #endregion
        #region 本月更新的
        private int m本月更新的 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 本月更新的
        /// </summary>
        public int 本月更新的
        {
            get
            {
                return this.m本月更新的;
            }
        }
        #endregion
        #region 本月成功的
        private int m本月成功的 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 本月成功的
        /// </summary>
        public int 本月成功的
        {
            get
            {
                return this.m本月成功的;
            }
        }
        #endregion
        #region 本月失败的
        private int m本月失败的 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 本月失败的
        /// </summary>
        public int 本月失败的
        {
            get
            {
                return this.m本月失败的;
            }
        }
        #endregion
        #region 本月沟通数
        // 本月沟通数 closes the 本月 band; its counterpart in the 卅天 group is 卅天沟通数.
        private int m本月沟通数 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 本月沟通数
        /// </summary>
        public int 本月沟通数
        {
            get
            {
                return this.m本月沟通数;
            }
        }
        #endregion
        #region 卅天新增的
        // 卅天新增的 opens the band displayed as 30天以来; the band name and the column prefix differ, so
        // a rename has to look for both.
        private int m卅天新增的 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 卅天新增的
        /// </summary>
        public int 卅天新增的
        {
            get
            {
                return this.m卅天新增的;
            }
        }
        #endregion
        #region 卅天更新的
        private int m卅天更新的 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 卅天更新的
        /// </summary>
        public int 卅天更新的
        {
            get
            {
                return this.m卅天更新的;
            }
        }
        #endregion
        #region 卅天成功的
        private int m卅天成功的 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 卅天成功的
        /// </summary>
        public int 卅天成功的
        {
            get
            {
                return this.m卅天成功的;
            }
        }
        #endregion
        #region 卅天失败的
        private int m卅天失败的 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 卅天失败的
        /// </summary>
        public int 卅天失败的
        {
            get
            {
                return this.m卅天失败的;
            }
        }
        #endregion
        #region 卅天沟通数
        // 卅天沟通数 is the last column of the last band (order 3); with fifteen band entries and
        // fifteen properties, each property in this class belongs to exactly one band.
        private int m卅天沟通数 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(
            ComputeSytle = "AVG",
            PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 90)]
        /// <summary>
        /// 卅天沟通数
        /// </summary>
        public int 卅天沟通数
        {
            get
            {
                return this.m卅天沟通数;
            }
        }
        #endregion
        #endregion
    }
}
