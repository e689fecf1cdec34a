/*
 * Lightweight model of the invoicing columns of PPM_JobBill: bill code, whether an invoice is
 * required, and the invoice remark text. The row factory marks the item as not new, parses Id as a
 * Guid and copies the columns, mapping a DBNull remark to an empty string. Any exception is
 * recorded and the method returns null. The table factories build one item per row, skip rows that
 * returned null, and return null if the loop itself throws.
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
    /// 跟开票相关的工作单
    /// </summary>
    [Serializable]
    [Wellario.EMS.Models.EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = false)]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBill", TableDescription = "工作单（简版，发票）")]
    public class JobBillSimplified4Invoice : EMSModel
    {
        #region 属性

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

        private bool mIsMustOpenTickets;
        /// <summary>
        /// 要求开票
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "要求开票")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = false)]
        public bool IsMustOpenTickets
        {
            get { return mIsMustOpenTickets; }
            set { mIsMustOpenTickets = value; }
        }

        private string mTicketsRemark;
        /// <summary>
        /// 票据信息
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "票据信息")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DataLength = 500, DefaultValue = "")]
        public string TicketsRemark
        {
            get { return mTicketsRemark; }
            set { mTicketsRemark = value; }
        }
        #endregion

        #region 方法
        
        /// <summary>
        /// 创建实体类
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static JobBillSimplified4Invoice AE_GetModelInstance(DataRow row)
        {
            try
            {
                JobBillSimplified4Invoice item = new JobBillSimplified4Invoice();

                item.IsNew = false;
                // DBNull or text that is not a Guid makes new Guid throw, so the row yields null.
                item.Id = new Guid(row["Id"].ToString());
                item.Code = row["Code"].ToString();
                // Unboxing cast: the column must hold a non-null bool or the whole row fails.
                item.IsMustOpenTickets = (bool)row["IsMustOpenTickets"];
                // Checked first so that a missing remark becomes an empty string rather than being
                // passed to the converter.
                if (row["TicketsRemark"] == DBNull.Value)
                {
                    item.TicketsRemark = string.Empty;
                }
                else
                {
                    // Non-null values go through StoneConvert with null as the default argument.
                    item.TicketsRemark = DataConvertHelper.StoneConvert<string>(row["TicketsRemark"], null);
                }

                return item;
            }
            catch (Exception ex)
            {
                // The logged context names the table, and the same text appears in each JobBill
                // model class here, so the log entry alone does not tell which model failed.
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
                    // A row that fails conversion is left out; for example, three rows with one
                    // bad Id return a list of two.
                    if (AE_GetModelInstance(row) is JobBillSimplified4Invoice item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                // Reached only if the loop itself throws, such as when table is null, so the
                // caller gets null rather than an empty list.
                ExceptionHelper.RecordException(ex, "PPM_JobBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 创建实体类
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<JobBillSimplified4Invoice> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed counterpart of the ArrayList overload, with the same skipping rules.
                IList<JobBillSimplified4Invoice> list = new List<JobBillSimplified4Invoice>();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillSimplified4Invoice item) list.Add(item);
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
