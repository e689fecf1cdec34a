/*
 * Maps one row of the GSS_BillQuickly4GatheringBillView view into a quick-lookup record with six
 * string columns, each behind a get/set property that carries data-layer and grid attributes. The
 * table attribute sets 单据编号 as the key column and orders rows by Sys4CreateTime, newest first. It
 * also asks for queries without locks. Each visible column gets a fixed grid width, FullCode is
 * marked hidden, and the customer column also carries a purview attribute.
 */
using System;


using System.Data.SqlClient;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
    /// 单据快查（结算单）
	/// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_BillQuickly4GatheringBillView", TableDescription = "单据快查（结算单）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "Sys4CreateTime DESC")]
	public class BillQuickly4GatheringBillView : EMSModelView
	{
        #region 属性
		/// <summary>
		/// Every field starts as string.Empty rather than null, so a getter returns an empty string
		/// for any column that was never assigned; the trailing notes give the noted column type
		/// and length.
		/// </summary>
		private string m单据编号 = string.Empty;//单据编号 nvarchar (20) NoNull 
		private string m客户名称 = string.Empty;//客户名称 nvarchar (50) NoNull 
		private string m工单任务 = string.Empty;//工单任务 nvarchar (50) NoNull 
		private string m经手人员 = string.Empty;//经手人员 nvarchar (20) NoNull 
		private string m说明备注 = string.Empty;//说明备注 nvarchar (50) NoNull 
		private string mFullCode = string.Empty;//FullCode nvarcharNoNull 

        /// <summary>
        /// 单据编号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 单据编号
        {
            set { m单据编号 = value; }
            get { return m单据编号; }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            // 客户名称 is the only column in this class with a Hidden4Purview attribute, keyed on the
            // string ZZZ_Secret_Customer; its grid width is 200.
            set { m客户名称 = value; }
            get { return m客户名称; }
        }

        /// <summary>
        /// 工单任务
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 工单任务
        {
            set { m工单任务 = value; }
            get { return m工单任务; }
        }

        /// <summary>
        /// 经手人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手人员
        {
            set { m经手人员 = value; }
            get { return m经手人员; }
        }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 说明备注
        {
            set { m说明备注 = value; }
            get { return m说明备注; }
        }
        
        /// <summary>
        /// FullCode has no grid width. It keeps ModelPropertyData like the other columns, but it is
        /// the only one marked with EMSModelViewColumn2Hidden.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden]
        public string FullCode
        {
            set { mFullCode = value; }
            get { return mFullCode; }
        }

		#endregion
		#region 方法
		

		/// <summary>
		/// 。。自动。。 构造函数
		/// </summary>
		public BillQuickly4GatheringBillView()
		{
		}

		#endregion
	}//end class

    

}//end namespace
