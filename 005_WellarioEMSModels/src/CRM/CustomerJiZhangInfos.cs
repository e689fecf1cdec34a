/*
 * Holds a customer's bookkeeping figures as plain settable properties: a customer number, an
 * unpaid reconciled amount and a total booked amount. It also offers static helpers that turn a
 * DataTable into a list of these objects. Unlike the view classes beside it, it does not derive
 * from EMSModelView and its fields have no initializers. Both table helpers walk table.Rows, call
 * the single-row AE_GetModelInstance for each row and keep only non-null results. On any exception
 * they log it through ExceptionHelper.RecordException and return null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
	/// <summary>
	/// 客户记账信息
	/// </summary>
    [Serializable]
    [ModelDataAttribute(
            DatabaseAppName = "Wellario.EMS.Models"
            , TableName = "CRM_CustomerJiZhangInfos"
            , TableDescription = "客户记账信息"

        )]
    [EMSModelViewTable(IsExecuteBySP=true,KeyColumnName="客户编号", AllColumnsSortable=false)]
    public class CustomerJiZhangInfos
    {

		#region ============================== 属性

            #region 属性：客户编号
            /// <summary>
            /// With no initializer this string starts as null, not string.Empty as in the view
            /// classes. Per the class attribute, it is the key column.
            /// </summary>
            private string m客户编号;
            /// <summary>
            /// 客户编号
            /// </summary>
            [ModelPropertyDataAttribute()]
            public string 客户编号
            {
                get { return this.m客户编号; }
                set { this.m客户编号 = value; }
            }
            #endregion

            #region 属性：对账未付款金额
            /// <summary>
            /// Decimals start at 0 until a setter assigns them.
            /// </summary>
            private decimal m对账未付款金额;
            /// <summary>
            /// 对账未付款金额
            /// </summary>
            [ModelPropertyDataAttribute()]
            public decimal 对账未付款金额
            {
                get { return this.m对账未付款金额; }
                set { this.m对账未付款金额 = value; }
            }
            #endregion

            #region 属性：记账总额
            private decimal m记账总额;
            /// <summary>
            /// 记账总额
            /// </summary>
            [ModelPropertyDataAttribute()]
            public decimal 记账总额
            {
                get { return this.m记账总额; }
                set { this.m记账总额 = value; }
            }
            #endregion


		#endregion 属性结束

		#region ============================== 构造函数

		/// <summary>
		/// 构造Model实例
		/// </summary>
		public CustomerJiZhangInfos()
		{}

		#endregion

		#region ============================== 静态函数

		/// <summary>
		/// 将DataRow转换为Model实例对象
		/// </summary>
		/// <param name="row">要转换的DataRow</param>
		/// <returns>转换后的Model实例对象</returns>
		public static CustomerJiZhangInfos AE_GetModelInstance(DataRow row) 
		{
			try
			{
				throw new System.Exception("尚未实现");
			}
			catch
			{
				return null;
			}			
		}

        /// <summary>
        /// 将DataTable的中的每行数据转换为Model实例对象
        /// </summary>
        /// <param name="table">要转换的DataTable</param>
        /// <returns>转换后的Model实例对象ArrayList</returns>
        public static ArrayList AE_GetModelInstance(DataTable table) 
		{
			try
			{
				ArrayList rea = new ArrayList();
				// An empty table yields an empty list. A null table throws when Rows is read, and
				// the catch below turns that into a logged null.
				foreach (DataRow row in table.Rows)
				{
					// The type pattern rejects null, so rows whose conversion returns null are
					// dropped and the list can be shorter than table.Rows.Count.
					if (CustomerJiZhangInfos.AE_GetModelInstance(row) is CustomerJiZhangInfos item) rea.Add(item);
				}
				return rea;
			}
			catch (System.Exception ex)
			{
				// The label passed here differs from the IList method's, so a log entry shows
				// which helper failed.
				Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_CustomerJiZhangInfos.AE_GetModelInstance(DataTable table)");
				// Callers must tell a failure (null) apart from an empty result (empty list).
				return null;
			}			
		}

        /// <summary>
        /// Generic counterpart of the ArrayList helper, with the same loop, filtering and error
        /// handling, returning a typed List.
        /// </summary>
        public static IList<CustomerJiZhangInfos> AE_GetModelInstanceIList(DataTable table) 
		{
			try
			{
				IList<CustomerJiZhangInfos> rea = new List<CustomerJiZhangInfos>();
				foreach (DataRow row in table.Rows)
				{
					if (CustomerJiZhangInfos.AE_GetModelInstance(row) is CustomerJiZhangInfos item) rea.Add(item);
				}
				return rea;
			}
			catch (System.Exception ex)
			{
				// Logged under its own label, then null is returned as in the ArrayList version.
				Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_CustomerJiZhangInfos.AE_GetModelInstanceIList");
				return null;
			}			
		}
		#endregion
    }
}
