/*
 * Lightweight model of the production-related PPM_JobBill columns: shop, bill code, production
 * flow code, the can-update flag, current handler, responsible user and creation time. The row
 * factory marks the item as not new, parses Id as a Guid and fills each property. Code columns go
 * through ToString, while the flag and the time are unboxed directly. Any exception is recorded
 * and turns into a null result. The table factories run the row factory over every row, keep
 * non-null items, and return null if the loop throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Dalsalia.GTCore;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 跟生产相关的工作单字段
    /// </summary>
    [Serializable]
    [Wellario.EMS.Models.EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = false)]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBill", TableDescription = "工作单（简版，生产）")]
    public class JobBillSimplified4Produce : EMSModel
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

        private string mProduceFlowSpecCode;
        /// <summary>
        /// 生产流程
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "生产流程")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ProduceFlowSpecCode
        {
            get { return mProduceFlowSpecCode; }
            set { mProduceFlowSpecCode = value; }
        }

        /// <summary>
        /// The attribute's DefaultValue is true, but an instance built with new holds false until
        /// CanUpdate is set, because the field has no initializer.
        /// </summary>
        private bool mCanUpdate;
        /// <summary>
        ///是否可以更新
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "是否可以更新")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = true)]
        public bool CanUpdate
        {
            get { return mCanUpdate; }
            set { mCanUpdate = value; }
        }

        private string mUser4CurDealCode;
        /// <summary>
        /// 当前处理人员编号。
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "当前处理人员编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string User4CurDealCode
        {
            get { return mUser4CurDealCode; }
            set { mUser4CurDealCode = value; }
        }

        /// <summary>
        /// The attribute marks this as not allowing null; the factory's ToString makes a DBNull
        /// arrive as an empty string.
        /// </summary>
        private string mChargeUserCode;
        /// <summary>
        /// 经手人员编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "经手人员编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string ChargeUserCode
        {
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }

        /// <summary>
        /// A DateTime value type, so it is never null; before assignment it holds
        /// DateTime.MinValue.
        /// </summary>
        private DateTime mSys4CreateTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "创建时间")]
        [Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull = false)]
        public DateTime Sys4CreateTime
        {
            get { return mSys4CreateTime; }
            set { mSys4CreateTime = value; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 创建实体类
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static JobBillSimplified4Produce AE_GetModelInstance(DataRow row)
        {
            try
            {
                JobBillSimplified4Produce item = new JobBillSimplified4Produce();

                item.IsNew = false;
                // DBNull or non-Guid text makes the Guid constructor throw, and the row yields
                // null.
                item.Id = new Guid(row["Id"].ToString());
                item.Code = row["Code"].ToString();
                item.ChargeUserCode = row["ChargeUserCode"].ToString();
                // Unboxing cast: a DBNull or non-bool value throws InvalidCastException and the
                // whole row is discarded.
                item.CanUpdate = (bool)row["CanUpdate"];
                // The creation time must be a non-null datetime value; no default is applied.
                item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];

                // ShopCode alone uses StoneConvert, with 0 as the default, rather than a direct
                // cast.
                item.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // Both code columns read DBNull as an empty string through ToString.
                item.ProduceFlowSpecCode = row["ProduceFlowSpecCode"].ToString();
                item.User4CurDealCode = row["User4CurDealCode"].ToString();
                return item;
            }
            catch (Exception ex)
            {
                // The context text names the table and is shared with the other JobBill models
                // here.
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
                    // A row that yields null is left out; for example, a table of ten rows with
                    // two null creation times gives eight items.
                    if (AE_GetModelInstance(row) is JobBillSimplified4Produce item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                // Reached only if iteration itself fails, such as with a null table; the result is
                // then null, not an empty list.
                ExceptionHelper.RecordException(ex, "PPM_JobBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 创建实体类
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<JobBillSimplified4Produce> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed counterpart with the same rules as the ArrayList overload.
                IList<JobBillSimplified4Produce> list = new List<JobBillSimplified4Produce>();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillSimplified4Produce item) list.Add(item);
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
