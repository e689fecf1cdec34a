/*
 * Maps CRM_Customer rows into a small record with the customer code and the Baidu LBS longitude
 * and latitude. Through IsCacheModelChanged, a caller can ask whether a full Customer has changed
 * any of those three fields. The row method builds one instance flagged as not new. The table
 * overloads apply it to every row, skip failures, and return an ArrayList or a typed list.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Dalsalia.Data.Models;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户资料（缓存，位置）.
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Customer", TableDescription = "客户资料（缓存，位置）")]
    public class CustomerCached4Position : Model
    {
        /// <summary>
        /// 客户编号.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String Code
        {
            get { return mCode;  }
            set { mCode = value; }
        }
        private string mCode = string.Empty;

        /// <summary>
        /// 百度LBS标定的客户的位置坐标的经度.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "百度LBS的经度")]
        [ModelPropertyData(DefaultValue = 0d, IsAllowNull = false)]
        public System.Decimal BaiduPointLng
        {
            get { return mBaiduPointLng;  }
            set { mBaiduPointLng = value; }
        }
        /// <summary>
        /// The 0.000000000000M literal keeps its twelve decimal places as scale, so an untouched
        /// coordinate prints as 0.000000000000 rather than 0. It still compares equal to zero.
        /// </summary>
        private decimal mBaiduPointLng = ((decimal)(0.000000000000M));

        /// <summary>
        /// 百度LBS标定的客户的位置坐标的纬度.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "百度LBS的纬度")]
        [ModelPropertyData(DefaultValue = 0d, IsAllowNull = false)]
        public System.Decimal BaiduPointLat
        {
            get { return mBaiduPointLat;  }
            set { mBaiduPointLat = value; }
        }
        private decimal mBaiduPointLat = ((decimal)(0.000000000000M));

        /// <summary>
        /// 构造函数.
        /// </summary>
        public CustomerCached4Position()
        {

        }
        #region 静态方法
        /// <summary>
        /// 是否缓存涉及的模型数据发生改变.
        /// </summary>
        public static bool IsCacheModelChanged(EMS.Models.CRM.Customer customer)
        {
            // All three properties are checked. A null customer gives false, an exception gives
            // true, and the first changed name returns at once.
            try
            {
                if (customer == null)
                    return false;
                if (customer.DataHasChanged("Code"))
                    return true;
                if (customer.DataHasChanged("BaiduPointLng"))
                    return true;
                if (customer.DataHasChanged("BaiduPointLat"))
                    return true;
                return false;
            }
            catch
            {
                return true;
            }
        }
        
        /// <summary>
        /// 获取数据行数据，生成实体实例.
        /// </summary>
        public static CustomerCached4Position AE_GetModelInstance(DataRow row)
        {
            try
            {
                CustomerCached4Position model = new CustomerCached4Position();
                model.IsNew = false;
                model.Code = row["Code"].ToString();
                // Unboxing requires the column to hold a boxed decimal. DBNull, or a double from a
                // floating-point column, throws InvalidCastException, and the row yields null.
                // Loaded coordinates carry the scale stored in the data, not the twelve-place
                // default.
                model.BaiduPointLng = (Decimal)row["BaiduPointLng"];
                model.BaiduPointLat = (Decimal)row["BaiduPointLat"];
                return model;
            }
            catch (Exception ex)
            {
                // Logged under the shared table-name label, then null is returned instead of
                // rethrowing.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstance");
                return null;
            }
        }
        
        /// <summary>
        /// 获取数据行数据集合，生成实体集合.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // A null table yields null, an empty table an empty ArrayList; rows that fail
                // conversion are left out.
                ArrayList models = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CustomerCached4Position item) models.Add(item);
                }
                return models;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获取数据行数据集合，生成实体泛型数组列.
        /// </summary>
        public static IList<CustomerCached4Position> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed twin of the ArrayList overload, with the same skipping and the same null
                // on an outer failure.
                IList<CustomerCached4Position> models = new List<CustomerCached4Position>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CustomerCached4Position item) models.Add(item);
                }
                return models;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion
    }
}
