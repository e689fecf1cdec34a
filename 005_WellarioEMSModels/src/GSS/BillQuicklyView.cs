/*
 * Maps one row of GSS_BillQuicklyView, a quick-lookup list that adds a 单据类型 column to the bill
 * number, business date, handler and remark, and keeps FullCode as a hidden column. Every property
 * here declares only a getter. Unlike the two per-type views, its ModelData attribute does not set
 * QueryNoLock. The table attribute still uses 单据编号 as the key and sorts by Sys4CreateTime
 * descending.
 */
using System;


using System.Data.SqlClient;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
    /// 单据快查
	/// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_BillQuicklyView", TableDescription = "单据快查")]
    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "Sys4CreateTime DESC")]
	public class BillQuicklyView : EMSModelView
	{
        #region 属性
		/// <summary>
		/// 单据类型 is noted as nvarchar (10), the shortest text column here, and is the first grid
		/// column, with width 100.
		/// </summary>
		private string m单据类型 = string.Empty;//单据类型 nvarchar (10) NoNull 
		private string m单据编号 = string.Empty;//单据编号 nvarchar (20) NoNull 
		/// <summary>
		/// DateTime is a value type, so 业务日期 starts at default(DateTime), which is
		/// DateTime.MinValue, rather than null or empty.
		/// </summary>
		private DateTime m业务日期 = default(DateTime);//业务日期 datetime NoNull 
		private string m经手人员 = string.Empty;//经手人员 nvarchar (20) NoNull 
		private string m说明备注 = string.Empty;//说明备注 nvarchar (50) NoNull 
		private string mFullCode = string.Empty;//FullCode nvarcharNoNull 

        /// <summary>
        /// 单据类型
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 单据类型
        {
            get { return m单据类型; }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 单据编号
        {
            get { return m单据编号; }
        }

        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 业务日期
        {
            // ColumnDataFormatString = "SmallDate" sits on the column attribute only. The getter
            // returns the full DateTime held in the field.
            get { return m业务日期; }
        }

        /// <summary>
        /// 经手人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手人员
        {
            get { return m经手人员; }
        }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 说明备注
        {
            get { return m说明备注; }
        }
        
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden]
        public string FullCode
        {
            // FullCode is the only column here carrying EMSModelViewColumn2Hidden, and it has no
            // width attribute.
            get { return mFullCode; }
        }

		#endregion
		#region 方法
		

		/// <summary>
		/// 。。自动。。 构造函数
		/// </summary>
		public BillQuicklyView()
		{
		}

		#endregion
	}//end class

    

}//end namespace
