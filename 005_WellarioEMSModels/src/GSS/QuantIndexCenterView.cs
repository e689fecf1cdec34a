/*
 * Maps one row of GSS_QuantIndexCenterView, a list of indexes with identity, computed result,
 * timing, three capability flags and a description. The table attribute uses 指数编号 as the key,
 * sorts by InnerOrder, and turns paging on at 50 rows per page. Four band attributes group the
 * visible columns under headings with display order 0 to 3, and they list members by the exact
 * property names. Those strings must therefore stay equal to the property names.
 * VersionConditions, NBSAppLevel and InnerOrder belong to no band and are hidden.
 */
using System;


using System.Data.SqlClient;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
    /// 指数分析中心
	/// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_QuantIndexCenterView", TableDescription = "指数分析中心")]
    [EMSModelViewTable(KeyColumnName = "指数编号", OrderByString = "InnerOrder", IsEnablePaging = true, PagingSize = 50)]
    //可设置一级分组，名称前面带▲，或者为空的作为默认一级分组名称
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new String[] { "指数编号", "指数名称", "指数简称" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "统计计算", BandColumns = new String[] { "计算数值", "计算耗时" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "属性信息", BandColumns = new string[] { "缓存时间", "可区分时间", "可区分门店", "可区分员工" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "更多信息", BandColumns = new String[] { "详细说明" })]
	public class QuantIndexCenterView : EMSModelView
    {
        #region 属性
        // 指数编号, 指数名称 and 指数简称 are noted as nvarchar (128). Together they make up band 0, 基本信息.
        private string m指数编号 = string.Empty;//指数编号 nvarchar (128) NOT NULL 
        private string m指数名称 = string.Empty;//指数名称 nvarchar (128) NOT NULL 
        private string m指数简称 = string.Empty;//指数简称 nvarchar (128) NOT NULL 
        // 计算数值, 计算耗时 and 缓存时间 are held as strings even though they carry a value, a duration and a
        // time; their notes give nvarchar with no length.
        private string m计算数值 = string.Empty;//计算数值 nvarchar () NOT NULL 
        private string m计算耗时 = string.Empty;//计算耗时 nvarchar () NOT NULL 
        private string m缓存时间 = string.Empty;//缓存时间 nvarchar () NOT NULL 
        // All three flags start as true, so a new instance reports every distinction as possible
        // until a setter changes it.
        private bool m可区分时间 = true;//可区分时间 bit  NOT NULL 
        private bool m可区分门店 = true;//可区分门店 bit  NOT NULL 
        private bool m可区分员工 = true;//可区分员工 bit  NOT NULL 
        private string m详细说明 = string.Empty;//详细说明 nvarchar () NOT NULL 
        private string mVersionConditions = string.Empty;//版本条件 nvarchar () NOT NULL 
        private string mNBSAppLevel = string.Empty;//应用级别 nvarchar () NOT NULL 
        // mInnerOrder starts at 0 and backs InnerOrder, the column named in OrderByString; two
        // rows with the same InnerOrder get no further ordering from this class.
        private int mInnerOrder = 0;//排序号 int  NOT NULL 

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 指数编号
        {
            set { m指数编号 = value; }
            get { return m指数编号; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 指数名称
        {
            set { m指数名称 = value; }
            get { return m指数名称; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 指数简称
        {
            set { m指数简称 = value; }
            get { return m指数简称; }
        }

        // 计算数值 is width 180 and sits in band 1, 统计计算, next to 计算耗时 at width 60.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 计算数值
        {
            set { m计算数值 = value; }
            get { return m计算数值; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 计算耗时
        {
            set { m计算耗时 = value; }
            get { return m计算耗时; }
        }

        // 缓存时间 starts band 2, 属性信息, which also holds the three boolean flags in declaration order.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 缓存时间
        {
            set { m缓存时间 = value; }
            get { return m缓存时间; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public bool 可区分时间
        {
            set { m可区分时间 = value; }
            get { return m可区分时间; }
        }

        // Among the three flags, only 可区分门店 carries a Hidden4Version attribute with VersionString
        // V-* and a Translate attribute naming the type Wellario.EMS.Models.GSS.Shop.
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public bool 可区分门店
        {
            set { m可区分门店 = value; }
            get { return m可区分门店; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public bool 可区分员工
        {
            set { m可区分员工 = value; }
            get { return m可区分员工; }
        }

        // 详细说明 is the widest column at 400 and the only member of band 3, 更多信息.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 400)]
        public string 详细说明
        {
            set { m详细说明 = value; }
            get { return m详细说明; }
        }

        // VersionConditions, NBSAppLevel and InnerOrder each set a width of 50 and are also marked
        // hidden. None of the four band attributes lists them.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string VersionConditions
        {
            set { mVersionConditions = value; }
            get { return mVersionConditions; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string NBSAppLevel
        {
            set { mNBSAppLevel = value; }
            get { return mNBSAppLevel; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public int InnerOrder
        {
            set { mInnerOrder = value; }
            get { return mInnerOrder; }
        }

		#endregion
		#region 方法
		

		/// <summary>
		/// 。。自动。。 构造函数
		/// </summary>
		public QuantIndexCenterView()
		{
		}

		#endregion
	}//end class

    

}//end namespace
