/*
 * Describes one read-only row of GSS_ShopSimpleView, keyed and ordered by the long 编号 column.
 * Unlike the GSS role-center views, it sets neither paging nor QueryNoLock. A format condition
 * tests the 下载指令 column and names the colour Gray for rows that match. Nine getter-only properties
 * return private fields that only their initializers set, and three text columns name
 * Wellario.EMS.Models.BDC.EnumItem as their translate type.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 门店记录（简版）
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "GSS_ShopSimpleView",
        TableDescription = "门店记录（简版）")]
    [EMSModelViewTable(
        KeyColumnName = "编号",
        OrderByString = "编号")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[下载指令] > 0",
        ColorName = "Gray")]
    public class ShopSimpleView : EMSModelView
    {
        #region 构造方法
        /// <summary>
        /// 门店记录（简版）
        /// </summary>
        public ShopSimpleView()
            : base()
        {
        }
        #endregion
        #region 字段及其属性
        #region 编号
        /// <summary>
        /// 编号 is both the key and the sort column and carries EMSModelViewColumn2Merge; an unfilled
        /// row reports the long default of 0.
        /// </summary>
        private long m编号 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 编号
        /// </summary>
        public long 编号
        {
            get
            {
                return this.m编号;
            }
        }
        #endregion
        #region 锁定
        /// <summary>
        /// 锁定 defaults to false, so a row that never receives a value reads as false.
        /// </summary>
        private bool m锁定 = false;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 锁定
        /// </summary>
        public bool 锁定
        {
            get
            {
                return this.m锁定;
            }
        }
        #endregion
        #region 名称
        private string m名称 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 100)]
        /// <summary>
        /// 名称
        /// </summary>
        public string 名称
        {
            get
            {
                return this.m名称;
            }
        }
        #endregion
        #region 级别
        /// <summary>
        /// 级别 holds the untranslated string; the EnumItem translate type is named here, but no
        /// lookup happens inside this class.
        /// </summary>
        private string m级别 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(
            TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 级别
        /// </summary>
        public string 级别
        {
            get
            {
                return this.m级别;
            }
        }
        #endregion
        #region 运营
        /// <summary>
        /// 运营 and 区域 share the version-hidden pattern 5-7;V-7, while 级别 has none, so 级别 carries
        /// only the translate and width settings.
        /// </summary>
        private string m运营 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "5-7;V-7")]
        [EMSModelViewColumn2Translate(
            TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 运营
        /// </summary>
        public string 运营
        {
            get
            {
                return this.m运营;
            }
        }
        #endregion
        #region 区域
        private string m区域 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "5-7;V-7")]
        [EMSModelViewColumn2Translate(
            TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 区域
        /// </summary>
        public string 区域
        {
            get
            {
                return this.m区域;
            }
        }
        #endregion
        #region 地址
        private string m地址 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 250)]
        /// <summary>
        /// 地址
        /// </summary>
        public string 地址
        {
            get
            {
                return this.m地址;
            }
        }
        #endregion
        #region 电话
        private string m电话 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 120)]
        /// <summary>
        /// 电话
        /// </summary>
        public string 电话
        {
            get
            {
                return this.m电话;
            }
        }
        #endregion
        #region 下载指令
        /// <summary>
        /// 下载指令 feeds the back-colour expression [下载指令] &gt; 0. A row holding 2 matches and is
        /// given Gray; the default 0, or any negative value, does not. The expression names this
        /// property as text, so a rename has to edit that string too.
        /// </summary>
        private int m下载指令 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 下载指令
        /// </summary>
        public int 下载指令
        {
            get
            {
                return this.m下载指令;
            }
        }
        #endregion
        #endregion
    }
}
