/*
 * Model for the customer sub-customer result CRM_CustomerSonCodesInfo, keyed by Code. Its view
 * attributes turn off column sorting and set IsExecuteBySP. The static helpers turn a DataRow or
 * DataTable into instances. The table overloads keep only non-null results from the row
 * conversion. The ArrayList and IList variants differ only in the collection they return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户子客户信息
    /// </summary>
    [Serializable]
    [ModelData(TableName = @"CRM_CustomerSonCodesInfo", DatabaseAppName = @"Wellario.EMS.Models",
        TableDescription = @"客户子客户信息")]
    [EMSModelViewTable(KeyColumnName = @"Code", AllColumnsSortable = false, IsExecuteBySP = true)]
    public class CustomerSonCodesInfo
    {
        #region 构造方法

        public CustomerSonCodesInfo()
        {
        }

        #endregion

        #region 属性

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyData()]
        public string Code
        {
            get { return this.mCode; }
            set { this.mCode = value; }
        }

        /// <summary>
        /// No initializer, so Code is null on a new object, not empty like the other models'
        /// strings.
        /// </summary>
        private string mCode;
        #endregion

        #region 静态方法
        /// <summary>
        /// 静态添加方法(重要提示)
        /// </summary>
        /// <param name="row">数据行对象，其本质是DataRow</param>
        /// <returns>若成功则返回模型对象，反之则返回空</returns>
        public static CustomerSonCodesInfo AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                throw new Exception(@"尚未实现");
            }
            catch
            {
                //反馈失败
                return null;
            }
        }

        /// <summary>
        /// 静态添加方法
        /// </summary>
        /// <param name="table">数据表对象，其本质是DataTable</param>
        /// <returns>若成功则返回ArrayList，反之则返回空</returns>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            // A null table throws inside the loop; the exception is logged and the method returns
            // null.
            try
            {
                System.Collections.ArrayList tResult = new ArrayList();

                foreach (System.Data.DataRow tRow in table.Rows)
                {
                    // The type pattern skips null results, so only converted rows reach the list.
                    if (AE_GetModelInstance(tRow) is CustomerSonCodesInfo item) tResult.Add(item);
                }

                return tResult;

            }
            catch (Exception ex)
            {
                //记录异常
                ExceptionHelper.RecordException(ex, "CRM_CustomerSonCodesInfo.AE_GetModelInstance(DataTable table)");

                //反馈失败
                return null;
            }
        }

        /// <summary>
        /// 静态添加方法
        /// </summary>
        /// <param name="table">数据表对象，其本质是DataTable</param>
        /// <returns>若成功则返回IList<CustomerSonCodesInfo>，反之则返回空</returns>
        public static IList<CustomerSonCodesInfo> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            // Same filtering as the ArrayList overload, with a typed list as the result.
            try
            {
                IList<CustomerSonCodesInfo> tResult = new List<CustomerSonCodesInfo>();

                foreach (System.Data.DataRow tRow in table.Rows)
                {
                    if (AE_GetModelInstance(tRow) is CustomerSonCodesInfo item) tResult.Add(item);
                }

                return tResult;

            }
            catch (Exception ex)
            {
                // 记录异常
                ExceptionHelper.RecordException(ex, "CRM_CustomerSonCodesInfo.AE_GetModelInstanceIList");

                // 反馈失败
                return null;
            }
        }
        #endregion
    }
}
