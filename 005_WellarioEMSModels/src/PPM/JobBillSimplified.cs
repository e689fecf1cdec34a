/*
 * Defines two lightweight models over the same PPM_JobBill table, both with client and server
 * buffering switched off: JobBillSimplified4Inner carries Id plus four columns, and
 * JobBillSimplified4FULL a wider set of bill, customer, payment and timing fields. Each class
 * builds instances from ADO.NET data through three static factories: a per-DataRow method reads
 * and casts the columns, and two DataTable overloads call it row by row, filling an ArrayList or a
 * generic IList. Every factory catches all exceptions, records them through
 * ExceptionHelper.RecordException with a text label and returns null instead of throwing, so
 * callers must check for null at both row and table level.
 */
namespace Wellario.EMS.Models.PPM
{
    using Dalsalia.Data.Attributes;
    using Dalsalia.GTCore;
    using Dalsalia.GTException;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Wellario.EMS.Models;

    [EMSModelClassBuffer(IsBufferedInClient=false, IsBufferedInServer=false), Serializable, ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="PPM_JobBill", TableDescription="工作单（简版，内协）")]
    public class JobBillSimplified4Inner : EMSModel
    {
        /// <summary>
        /// These fields have no initializers, so a constructed instance has null Code and
        /// InnerSourcingBillCode, false IsChecked and 0 ShopCode until a factory or a caller sets
        /// them.
        /// </summary>
        private int mShopCode;
        private string mCode;
        private bool mIsChecked;
        private string mInnerSourcingBillCode;

        public JobBillSimplified4Inner()
        {
        }

        /// <summary>
        /// Reads one row into an instance with IsNew set to false and Id parsed from the row's Id
        /// text by the Guid constructor. Any failure becomes a recorded exception and a null
        /// result: a missing column (ArgumentException), a DBNull IsChecked (InvalidCastException
        /// on the bool unbox), an Id text that is not a Guid, including the "" that a NULL Id gives
        /// (FormatException), or a null row.
        /// </summary>
        public static JobBillSimplified4Inner AE_GetModelInstance(DataRow row)
        {
            try
            {
                // Assignments run in the order listed, and if one throws, the half-built object is
                // dropped. ToString on DBNull.Value returns "", so NULL text columns become empty
                // strings, not null; only ShopCode goes through
                // DataConvertHelper.StoneConvert<int> with 0 as its second argument instead of a
                // direct cast.
                return new JobBillSimplified4Inner { 
                    IsNew = false,
                    Id = new Guid(row["Id"].ToString()),
                    Code = row["Code"].ToString(),
                    IsChecked = (bool) row["IsChecked"],
                    ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0),
                    InnerSourcingBillCode = row["InnerSourcingBillCode"].ToString()
                };
            }
            catch (Exception exception)
            {
                ExceptionHelper.RecordException(exception, "PPM_JobBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Converts a whole table in row order. Rows whose conversion returns null are skipped, so
        /// three rows, one of them with a DBNull IsChecked, give an ArrayList of two; an empty
        /// table gives an empty list, and a null table throws inside the try, so the method returns
        /// null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern both drops a null result and gives a typed variable; the
                    // row overload has already recorded the failing row's exception.
                    if (AE_GetModelInstance(row) is JobBillSimplified4Inner item) list.Add(item);
                }
                return list;
            }
            catch (Exception exception)
            {
                ExceptionHelper.RecordException(exception, "PPM_JobBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Uses the same row-by-row conversion and skipping as the ArrayList overload, but returns
        /// a List&lt;JobBillSimplified4Inner&gt; typed as IList, so callers need no casts.
        /// </summary>
        public static IList<JobBillSimplified4Inner> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<JobBillSimplified4Inner> list = new List<JobBillSimplified4Inner>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillSimplified4Inner item) list.Add(item);
                }
                return list;
            }
            catch (Exception exception)
            {
                ExceptionHelper.RecordException(exception, "PPM_JobBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        [ModelPropertyData(DefaultValue=false), ModelPropertyCommon(ChinaName="是否已经审核")]
        public bool IsChecked
        {
            get => 
                this.mIsChecked;
            set => 
                this.mIsChecked = value;
        }

        [ModelPropertyData(DataLength=100, DefaultValue=""), ModelPropertyCommon(ChinaName="內协单号")]
        public string InnerSourcingBillCode
        {
            get => 
                this.mInnerSourcingBillCode;
            set => 
                this.mInnerSourcingBillCode = value;
        }

        [ModelPropertyData(DataLength=100, DefaultValue=""), ModelPropertyCommon(ChinaName="工单编号")]
        public string Code
        {
            get => 
                this.mCode;
            set => 
                this.mCode = value;
        }

        [ModelPropertyCommon(ChinaName="连锁门店"), ModelPropertyData(DefaultValue=0)]
        public int ShopCode
        {
            get => 
                this.mShopCode;
            set => 
                this.mShopCode = value;
        }
    }

    [EMSModelClassBuffer(IsBufferedInClient=false, IsBufferedInServer=false), Serializable, ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="PPM_JobBill", TableDescription="工作单（简版，完整）")]
    public class JobBillSimplified4FULL : EMSModel
    {
        private int mShopCode;
        private string mCode;
        private DateTime mBusiDate;
        private string mTitle;
        private string mProject;
        private string mProduceFlowSpecCode;
        private string mUser4CurDealName;
        private string mCustomerCode;
        private string mAcc4CustomerGroupSpecCode;
        private string mAcc4CustomerName;
        private string mAcc4CustomerPhone;
        private string mCustomerPhone;
        private string mCustomerContactMan;
        private string mCustomerAddress;
        private string mCustomerRemark;
        private string mDemand4SendAndGet;
        private bool mIsChecked;
        private decimal mGatheringAmount;
        private decimal mGatheredAmount;
        private string mDeliveryTime;
        private string mSys4CheckTime;
        private DateTime mSys4CreateTime;
        private DateTime mStartTime;
        private string mNBSWxUserOpenId;
        private string mNBSOrderBillCode;
        private int mOLZFScanShortUrlCode;
        /// <summary>
        /// This is the only field with an initializer, so a newly constructed instance reports ""
        /// for GoodsAllocationCode while every other string property is null.
        /// </summary>
        private string mGoodsAllocationCode = string.Empty;
        /// <summary>
        /// The row reader unboxes this field's column with (long), so the column must hold a 64-bit
        /// integer: a boxed Int32 would throw InvalidCastException, and the whole row would come
        /// back null.
        /// </summary>
        private long mSys4Version;

        public JobBillSimplified4FULL()
        {
        }

        /// <summary>
        /// Builds a full instance from one row, using direct unboxing casts for BusiDate,
        /// IsChecked, Sys4CreateTime, StartTime, Sys4Version, both amounts and
        /// OLZFScanShortUrlCode; if any of these is DBNull or a different boxed type, the cast
        /// throws, the exception is recorded and the method returns null. Text columns, including
        /// Sys4CheckTime and DeliveryTime, use ToString, so a NULL becomes "", and ShopCode goes
        /// through DataConvertHelper.StoneConvert&lt;int&gt; with 0 as its second argument.
        /// </summary>
        public static JobBillSimplified4FULL AE_GetModelInstance(DataRow row)
        {
            try
            {
                // BusiDate is assigned through its setter, so any time part stored in the column
                // is dropped on load.
                return new JobBillSimplified4FULL { 
                    IsNew = false,
                    Id = new Guid(row["Id"].ToString()),
                    Code = row["Code"].ToString(),
                    BusiDate = (DateTime) row["BusiDate"],
                    IsChecked = (bool) row["IsChecked"],
                    Sys4CreateTime = (DateTime) row["Sys4CreateTime"],
                    Sys4CheckTime = row["Sys4CheckTime"].ToString(),
                    Sys4Version = (long) row["Sys4Version"],
                    ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0),
                    ProduceFlowSpecCode = row["ProduceFlowSpecCode"].ToString(),
                    Title = row["Title"].ToString(),
                    CustomerCode = row["CustomerCode"].ToString(),
                    Acc4CustomerName = row["Acc4CustomerName"].ToString(),
                    Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString(),
                    Acc4CustomerGroupSpecCode = row["Acc4CustomerGroupSpecCode"].ToString(),
                    CustomerContactMan = row["CustomerContactMan"].ToString(),
                    CustomerPhone = row["CustomerPhone"].ToString(),
                    CustomerAddress = row["CustomerAddress"].ToString(),
                    StartTime = (DateTime) row["StartTime"],
                    DeliveryTime = row["DeliveryTime"].ToString(),
                    User4CurDealName = row["User4CurDealName"].ToString(),
                    GatheringAmount = (decimal) row["GatheringAmount"],
                    GatheredAmount = (decimal) row["GatheredAmount"],
                    CustomerRemark = row["CustomerRemark"].ToString(),
                    Project = row["Project"].ToString(),
                    NBSOrderBillCode = row["NBSOrderBillCode"].ToString(),
                    Demand4SendAndGet = row["Demand4SendAndGet"].ToString(),
                    GoodsAllocationCode = row["GoodsAllocationCode"].ToString(),
                    NBSWxUserOpenId = row["NBSWxUserOpenId"].ToString(),
                    OLZFScanShortUrlCode = (int) row["OLZFScanShortUrlCode"]
                };
            }
            catch (Exception exception)
            {
                ExceptionHelper.RecordException(exception, "PPM_JobBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Filters the same way as the inner class's table overload: failed rows are skipped, an
        /// empty table gives an empty ArrayList, and a null table is recorded and gives null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillSimplified4FULL item) list.Add(item);
                }
                return list;
            }
            catch (Exception exception)
            {
                ExceptionHelper.RecordException(exception, "PPM_JobBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Generic counterpart of the ArrayList overload: failed rows are skipped, so the list
        /// never holds null entries and can be shorter than table.Rows.Count.
        /// </summary>
        public static IList<JobBillSimplified4FULL> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<JobBillSimplified4FULL> list = new List<JobBillSimplified4FULL>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillSimplified4FULL item) list.Add(item);
                }
                return list;
            }
            catch (Exception exception)
            {
                ExceptionHelper.RecordException(exception, "PPM_JobBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        [ModelPropertyData(DefaultValue=0), ModelPropertyCommon(ChinaName="在线支付扫码短链接编号")]
        public int OLZFScanShortUrlCode
        {
            get => 
                this.mOLZFScanShortUrlCode;
            set => 
                this.mOLZFScanShortUrlCode = value;
        }

        [ModelPropertyData(DataLength=100, DefaultValue=""), ModelPropertyCommon(ChinaName="货位")]
        public string GoodsAllocationCode
        {
            get => 
                this.mGoodsAllocationCode;
            set => 
                this.mGoodsAllocationCode = value;
        }

        /// <summary>
        /// Here Sys4Version is a plain read/write value; this class neither compares nor increments
        /// it.
        /// </summary>
        [ModelPropertyCommon(ChinaName="数据版本"), ModelPropertyData(DefaultValue=0)]
        public long Sys4Version
        {
            get => 
                this.mSys4Version;
            set => 
                this.mSys4Version = value;
        }

        [ModelPropertyData(DefaultValue=false), ModelPropertyCommon(ChinaName="是否已经审核")]
        public bool IsChecked
        {
            get => 
                this.mIsChecked;
            set => 
                this.mIsChecked = value;
        }

        /// <summary>
        /// GatheringAmount and GatheredAmount are independent decimals, and this class keeps no
        /// relation between them.
        /// </summary>
        [ModelPropertyData(DefaultValue=0.0), ModelPropertyCommon(ChinaName="实收金额")]
        public decimal GatheringAmount
        {
            get => 
                this.mGatheringAmount;
            set => 
                this.mGatheringAmount = value;
        }

        [ModelPropertyData(DefaultValue=0.0), ModelPropertyCommon(ChinaName="已结金额")]
        public decimal GatheredAmount
        {
            get => 
                this.mGatheredAmount;
            set => 
                this.mGatheredAmount = value;
        }

        [ModelPropertyData(DataLength=100, DefaultValue=""), ModelPropertyCommon(ChinaName="工单编号")]
        public string Code
        {
            get => 
                this.mCode;
            set => 
                this.mCode = value;
        }

        /// <summary>
        /// The DataLength values on these attributes are not checked by the setters; a longer
        /// string is stored as given.
        /// </summary>
        [ModelPropertyCommon(ChinaName="制作任务"), ModelPropertyData(DataLength=0x3e8, DefaultValue="")]
        public string Title
        {
            get => 
                this.mTitle;
            set => 
                this.mTitle = value;
        }

        [ModelPropertyCommon(ChinaName="项目名称"), ModelPropertyData(DataLength=200, DefaultValue="")]
        public string Project
        {
            get => 
                this.mProject;
            set => 
                this.mProject = value;
        }

        [ModelPropertyData(DefaultValue=0), ModelPropertyCommon(ChinaName="连锁门店")]
        public int ShopCode
        {
            get => 
                this.mShopCode;
            set => 
                this.mShopCode = value;
        }

        /// <summary>
        /// The setter keeps only value.Date, so 15:30 on a given day is stored as 00:00 that same
        /// day, and the getter never returns a time part; DateTime.Date keeps the input's Kind.
        /// </summary>
        [ModelPropertyCommon(ChinaName="业务日期")]
        public DateTime BusiDate
        {
            get => 
                this.mBusiDate;
            set => 
                this.mBusiDate = value.Date;
        }

        [ModelPropertyCommon(ChinaName="委托客户电话"), ModelPropertyData(DataLength=100, DefaultValue="")]
        public string Acc4CustomerPhone
        {
            get => 
                this.mAcc4CustomerPhone;
            set => 
                this.mAcc4CustomerPhone = value;
        }

        [ModelPropertyCommon(ChinaName="委托客户分组"), ModelPropertyData(DataLength=100, DefaultValue="")]
        public string Acc4CustomerGroupSpecCode
        {
            get => 
                this.mAcc4CustomerGroupSpecCode;
            set => 
                this.mAcc4CustomerGroupSpecCode = value;
        }

        [ModelPropertyCommon(ChinaName="客户编号"), ModelPropertyData(DataLength=100, DefaultValue="")]
        public string CustomerCode
        {
            get => 
                this.mCustomerCode;
            set => 
                this.mCustomerCode = value;
        }

        [ModelPropertyCommon(ChinaName="委托客户名称"), ModelPropertyData(DataLength=100, DefaultValue="")]
        public string Acc4CustomerName
        {
            get => 
                this.mAcc4CustomerName;
            set => 
                this.mAcc4CustomerName = value;
        }

        [ModelPropertyData(DataLength=50, DefaultValue=""), ModelPropertyCommon(ChinaName="联络人员")]
        public string CustomerContactMan
        {
            get => 
                this.mCustomerContactMan;
            set => 
                this.mCustomerContactMan = value;
        }

        [ModelPropertyData(DataLength=50, DefaultValue=""), ModelPropertyCommon(ChinaName="联络电话")]
        public string CustomerPhone
        {
            get => 
                this.mCustomerPhone;
            set => 
                this.mCustomerPhone = value;
        }

        [ModelPropertyData(DataLength=200, DefaultValue=""), ModelPropertyCommon(ChinaName="联络地址")]
        public string CustomerAddress
        {
            get => 
                this.mCustomerAddress;
            set => 
                this.mCustomerAddress = value;
        }

        [ModelPropertyData(DataLength=100, DefaultValue=""), ModelPropertyCommon(ChinaName="生产流程")]
        public string ProduceFlowSpecCode
        {
            get => 
                this.mProduceFlowSpecCode;
            set => 
                this.mProduceFlowSpecCode = value;
        }

        [ModelPropertyData(DataLength=100, DefaultValue=""), ModelPropertyCommon(ChinaName="当前处理人员姓名")]
        public string User4CurDealName
        {
            get => 
                this.mUser4CurDealName;
            set => 
                this.mUser4CurDealName = value;
        }

        /// <summary>
        /// Values loaded by the row reader are never null here, because ToString turns DBNull into
        /// an empty string.
        /// </summary>
        [ModelPropertyData(IsAllowNull=false), ModelPropertyCommon(ChinaName="交付时间")]
        public string DeliveryTime
        {
            get => 
                this.mDeliveryTime;
            set => 
                this.mDeliveryTime = value;
        }

        [ModelPropertyData(DefaultValue="", DataLength=50), ModelPropertyCommon(ChinaName="云端印刷之制作订单编号")]
        public string NBSOrderBillCode
        {
            get => 
                this.mNBSOrderBillCode;
            set => 
                this.mNBSOrderBillCode = value;
        }

        [ModelPropertyCommon(ChinaName="取送要求"), ModelPropertyData(DataLength=100, DefaultValue="")]
        public string Demand4SendAndGet
        {
            get => 
                this.mDemand4SendAndGet;
            set => 
                this.mDemand4SendAndGet = value;
        }

        [ModelPropertyData(DataLength=100, DefaultValue=""), ModelPropertyCommon(ChinaName="云端微信用户OpenId")]
        public string NBSWxUserOpenId
        {
            get => 
                this.mNBSWxUserOpenId;
            set => 
                this.mNBSWxUserOpenId = value;
        }

        /// <summary>
        /// Sys4CheckTime is text while Sys4CreateTime below is a DateTime: a NULL check time loads
        /// as "", whereas a NULL create time makes the row reader return null.
        /// </summary>
        [ModelPropertyData(DataLength=100, DefaultValue=""), ModelPropertyCommon(ChinaName="审核时间")]
        public string Sys4CheckTime
        {
            get => 
                this.mSys4CheckTime;
            set => 
                this.mSys4CheckTime = value;
        }

        [ModelPropertyData(IsAllowNull=false), ModelPropertyCommon(ChinaName="创建时间")]
        public DateTime Sys4CreateTime
        {
            get => 
                this.mSys4CreateTime;
            set => 
                this.mSys4CreateTime = value;
        }

        /// <summary>
        /// StartTime is loaded by a direct (DateTime) cast, so a NULL value makes the whole row
        /// conversion fail and return null.
        /// </summary>
        [ModelPropertyCommon(ChinaName="委托时间"), ModelPropertyData(IsAllowNull=false)]
        public DateTime StartTime
        {
            get => 
                this.mStartTime;
            set => 
                this.mStartTime = value;
        }

        [ModelPropertyData(DefaultValue=""), ModelPropertyCommon(ChinaName="制作要求")]
        public string CustomerRemark
        {
            get => 
                this.mCustomerRemark;
            set => 
                this.mCustomerRemark = value;
        }
    }
}
