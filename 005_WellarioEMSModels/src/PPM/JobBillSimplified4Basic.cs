/*
 * Lightweight model of selected PPM_JobBill columns: shop, bill code, customer, checked flag and
 * two amounts. Static factories build instances from ADO.NET rows and tables. The row factory
 * marks the item as not new, parses Id as a Guid and copies each column into its property; any
 * exception is recorded through ExceptionHelper and the method returns null instead of throwing.
 * The two table factories call the row factory for each row, keep only non-null results, and
 * return null themselves if the loop throws. The class attribute turns off client-side and
 * server-side buffering for this model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Dalsalia.GTException;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 跟自二版遗留的代码相关的工作单
    /// </summary>
    [Serializable]
    [Wellario.EMS.Models.EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = false)]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBill", TableDescription = "工作单（简版，基础）")]
    public class JobBillSimplified4Basic : EMSModel
    {
        #region 属性

        private int mShopCode;
        /// <summary>
        /// 门店编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "连锁门店")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        private string mCode;
        /// <summary>
        /// 工单编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "工单编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        private string mCustomerCode;
        /// <summary>
        /// 客户编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "客户编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }

        private bool mIsChecked;
        /// <summary>
        /// 是否已经审核。
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "是否已经审核")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = false)]
        public bool IsChecked
        {
            get { return mIsChecked; }
            set { mIsChecked = value; }
        }

        private decimal mGatheringAmount;
        /// <summary>
        /// 已结金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "已结金额")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0.00D)]
        public decimal GatheringAmount
        {
            get { return mGatheringAmount; }
            set { mGatheringAmount = value; }
        }

        private decimal mGatheredAmount;
        /// <summary>
        /// 已结金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "已结金额")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0.00D)]
        public decimal GatheredAmount
        {
            get { return mGatheredAmount; }
            set { mGatheredAmount = value; }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 创建实体类
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static JobBillSimplified4Basic AE_GetModelInstance(DataRow row)
        {
            try
            {
                JobBillSimplified4Basic item = new JobBillSimplified4Basic();

                // Set to false because the values describe a row that already exists in the table.
                item.IsNew = false;
                // The column is turned to text and parsed. DBNull gives an empty string, which new
                // Guid rejects with a FormatException, so that row yields null.
                item.Id = new Guid(row["Id"].ToString());
                item.Code = row["Code"].ToString();
                // Direct unboxing casts: a DBNull or a column of another CLR type throws
                // InvalidCastException and sends the whole row to the catch below.
                item.IsChecked = (bool)row["IsChecked"];

                // Only ShopCode goes through DataConvertHelper.StoneConvert, with 0 passed as the
                // default, instead of a direct cast.
                item.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // DBNull.ToString() is an empty string, so a null customer code reads as empty,
                // not null.
                item.CustomerCode = row["CustomerCode"].ToString();
                item.GatheringAmount = (decimal)row["GatheringAmount"];
                item.GatheredAmount = (decimal)row["GatheredAmount"];

                return item;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_JobBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 创建实体类
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();

                // Rows whose factory call returns null are skipped, so the list can be shorter
                // than the table: five rows with one unparsable Id give four items.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillSimplified4Basic item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                // A null table makes the foreach throw, so the result is null; callers must treat
                // null as failure and an empty list as no rows.
                ExceptionHelper.RecordException(ex, "PPM_JobBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 创建实体类
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<JobBillSimplified4Basic> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same filtering as the ArrayList overload, but returns a typed list.
                IList<JobBillSimplified4Basic> list = new List<JobBillSimplified4Basic>();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillSimplified4Basic item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_JobBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        
        #endregion
    }
}
