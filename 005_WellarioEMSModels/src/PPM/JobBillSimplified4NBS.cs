/*
 * Lightweight model of the PPM_JobBill columns used for cloud printing and online payment: shop,
 * bill code, checked flag, two external order codes, received and settled amounts, a short-link
 * code and a long data version. The row factory marks the item as not new, parses Id as a Guid,
 * and copies each column, mostly by direct unboxing casts. Any DBNull or type mismatch sends the
 * whole row to the catch, which records the exception and returns null. The table factories apply
 * the row factory to every row, keep only non-null results, and return null if the loop throws.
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
    /// 跟云端印刷相关的工作单字段
    /// </summary>
    [Serializable]
    [Wellario.EMS.Models.EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = false)]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBill", TableDescription = "工作单（简版，云端）")]
    public class JobBillSimplified4NBS : EMSModel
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

        private string mNBSOrderBillCode;
        /// <summary>
        /// 云端印刷之制作订单编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "云端印刷之制作订单编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string NBSOrderBillCode
        {
            get { return mNBSOrderBillCode; }
            set { mNBSOrderBillCode = value; }
        }

        private string mNBS4BPDDDealCode;
        /// <summary>
        /// 云端印刷之商城订单编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "云端印刷之商城订单编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string NBS4BPDDDealCode
        {
            get { return mNBS4BPDDDealCode; }
            set { mNBS4BPDDDealCode = value; }
        }

        private decimal mGatheringAmount;
        /// <summary>
        /// 实收金额。
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "实收金额")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0.00D)]
        public decimal GatheringAmount
        {
            get { return mGatheringAmount; }
            set { mGatheringAmount = value; }
        }

        /// <summary>
        /// Set to zero explicitly; GatheringAmount above relies on the C# default, which is also
        /// zero.
        /// </summary>
        private decimal mGatheredAmount = 0.00M;
        /// <summary>
        /// 已结金额。
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "已结金额")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0.00D)]
        public decimal GatheredAmount
        {
            get { return mGatheredAmount; }
            set { mGatheredAmount = value; }
        }

        /// <summary>
        /// Zero until set; the factory overwrites it from the row.
        /// </summary>
        private int mOLZFScanShortUrlCode = 0;
        /// <summary>
        /// [OLZF_ScanShortUrl]表里的code。
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "在线支付扫码短链接编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public int OLZFScanShortUrlCode
        {
            get { return mOLZFScanShortUrlCode; }
            set { mOLZFScanShortUrlCode = value; }
        }

        /// <summary>
        /// Declared as long, so the factory's cast needs the column to hold an Int64 value.
        /// </summary>
        private long mSys4Version;
        /// <summary>
        /// 版本（数据库第四版中的，以SQL Server的时间戳为初始）
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "数据版本")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public long Sys4Version
        {
            get { return mSys4Version; }
            set { mSys4Version = value; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 创建实体类
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static JobBillSimplified4NBS AE_GetModelInstance(DataRow row)
        {
            try
            {
                JobBillSimplified4NBS item = new JobBillSimplified4NBS();

                item.IsNew = false;
                // Parsed from the column's text; DBNull or non-Guid text throws and the row yields
                // null.
                item.Id = new Guid(row["Id"].ToString());
                item.Code = row["Code"].ToString();
                item.IsChecked = (bool)row["IsChecked"];
                // Unboxing needs the exact boxed type, so the column must hold an Int64; an Int32
                // or byte-array value throws InvalidCastException.
                item.Sys4Version = (long)row["Sys4Version"];

                // Only ShopCode uses StoneConvert, with 0 as the default; every other numeric
                // column is cast directly.
                item.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                
                // Both amounts must be stored as decimal; a DBNull here drops the row.
                item.GatheringAmount = (decimal)row["GatheringAmount"];
                item.GatheredAmount = (decimal)row["GatheredAmount"];

                // ToString turns a DBNull into an empty string, so missing order codes read as
                // empty.
                item.NBSOrderBillCode = row["NBSOrderBillCode"].ToString();
                item.NBS4BPDDDealCode = row["NBS4BPDDDealCode"].ToString();

                // Same exact-type rule: the column must hold an Int32, and DBNull throws.
                item.OLZFScanShortUrlCode = (int)row["OLZFScanShortUrlCode"];
                return item;
            }
            catch (Exception ex)
            {
                // Any failed column lands here; the item is discarded and null is returned.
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

                foreach (DataRow row in table.Rows)
                {
                    // Rows that failed conversion are skipped; a table of four rows with a DBNull
                    // Sys4Version in one gives three items.
                    if (AE_GetModelInstance(row) is JobBillSimplified4NBS item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                // Only a failure outside the row factory, such as a null table, returns null here,
                // so callers must check for it.
                ExceptionHelper.RecordException(ex, "PPM_JobBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 创建实体类
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<JobBillSimplified4NBS> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed version with the same skipping and null-on-failure rules.
                IList<JobBillSimplified4NBS> list = new List<JobBillSimplified4NBS>();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillSimplified4NBS item) list.Add(item);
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
