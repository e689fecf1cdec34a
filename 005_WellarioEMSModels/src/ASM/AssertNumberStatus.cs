/*
 * Holds one device's running meter counts under one count specification in one shop: the reading,
 * production and waste counts, the time each was last registered, and a byte state.
 * AE_GetModelInstance builds instances from database rows and marks them as existing records, and
 * the table overloads call it once per row. For writing, the class gives an insert statement whose
 * placeholders match AE_GetInsertSqlParameters one for one. Its delete statement reuses
 * AE_GetPrimaryKeySqlString, so a delete must be run with the parameters from
 * AE_GetPrimaryKeySqlParameters. Rows are identified by Id, not by device code.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using Dalsalia.Data.Attributes;


using System.ComponentModel;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.ASM
{
    /// <summary>
    /// 设备计数状态
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "ASM_AssertNumberStatus", TableDescription = "设备计数状态")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class AssertNumberStatus : EMSModelEditable
    {
        #region 实体成员变量定义
        //连锁门店
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = (int)0)]
        public int ShopCode
        {
            get { return this.mShopCode; }
            set { this.mShopCode = value; }
        }
        //设备编号
        [ModelPropertyCommon(ChinaName = "设备编号")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "ASM_Assert")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string AssertCode
        {
            // Declared with a 100-character limit and as not editable on update; together with
            // AssertNumberSpecCode it pairs a device with one count specification, and that pair
            // is what a row's counts belong to.
            get { return this.mAssertCode; }
            set { this.mAssertCode = value; }
        }
        //计数规格编号
        [ModelPropertyCommon(ChinaName = "计数规格编号")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "ASM_AssertNumberSpec")]
        [EMSModelPropertyRefDelete(RefTableName = "ASM_AssertNumberSpec", DeleteStyle_IsRemoveRecord = true)]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string AssertNumberSpecCode
        {
            get { return this.mAssertNumberSpecCode; }
            set { this.mAssertNumberSpecCode = value; }
        }
        //抄表计数
        [ModelPropertyCommon(ChinaName = "抄表计数")]
        [ModelPropertyData(DefaultValue = 0d)]
        public Decimal Number4Real
        {
            // The three counts are kept independently: nothing in this class derives one from
            // another, so any relation between reading, production and waste counts is up to the
            // code that sets them.
            get { return this.mNumber4Real; }
            set { this.mNumber4Real = value; }
        }
        //生产计数
        [ModelPropertyCommon(ChinaName = "生产计数")]
        [ModelPropertyData(DefaultValue = 0d)]
        public Decimal Number4Product
        {
            get { return this.mNumber4Product; }
            set { this.mNumber4Product = value; }
        }
        //浪费计数
        [ModelPropertyCommon(ChinaName = "浪费计数")]
        [ModelPropertyData(DefaultValue = 0d)]
        public Decimal Number4Waste
        {
            get { return this.mNumber4Waste; }
            set { this.mNumber4Waste = value; }
        }
        //最后抄表的时间
        [ModelPropertyCommon(ChinaName = "最后抄表的时间")]
        [ModelPropertyData(IsAllowNull = false)]
        public DateTime LastRegisted4Real
        {
            // These three times have no initializer, so an instance made with the constructor
            // holds default(DateTime) until a caller sets them, and that value is what
            // AE_GetInsertSqlParameters sends.
            get { return this.mLastRegisted4Real; }
            set { this.mLastRegisted4Real = value; }
        }
        //最后生产计数的时间
        [ModelPropertyCommon(ChinaName = "最后生产计数的时间")]
        [ModelPropertyData(IsAllowNull = false)]
        public DateTime LastRegisted4Product
        {
            get { return this.mLastRegisted4Product; }
            set { this.mLastRegisted4Product = value; }
        }
        //最后生产浪费的时间
        [ModelPropertyCommon(ChinaName = "最后生产浪费的时间")]
        [ModelPropertyData(IsAllowNull = false)]
        public DateTime LastRegisted4Waste
        {
            get { return this.mLastRegisted4Waste; }
            set { this.mLastRegisted4Waste = value; }
        }
        //抄表状态
        [ModelPropertyCommon(ChinaName = "抄表状态")]
        [ModelPropertyData(DefaultValue = 0)]
        public byte OcuppyStyle
        {
            get { return this.mOcuppyStyle; }
            set { this.mOcuppyStyle = value; }
        }

        #region private membar definition
        private String mAssertCode = String.Empty;
        private String mAssertNumberSpecCode = String.Empty;
        /// <summary>
        /// The six-place literal gives the default a decimal scale of six; the value is still zero.
        /// </summary>
        private Decimal mNumber4Real = 0.000000M;
        private Decimal mNumber4Product = 0.000000M;
        private Decimal mNumber4Waste = 0.000000M;
        private DateTime mLastRegisted4Real;
        private DateTime mLastRegisted4Product;
        private DateTime mLastRegisted4Waste;
        private int mShopCode = 0;

        private byte mOcuppyStyle = 0;
        #endregion
        #endregion

        public AssertNumberStatus()
        {
        }

        #region 获取实体
        public static AssertNumberStatus AE_GetModelInstance(DataRow row)
        {
            try
            {
                AssertNumberStatus aANS = new AssertNumberStatus();
                // IsNew is cleared because the object mirrors a row that is already stored.
                aANS.IsNew = false;
                // Id is parsed from the column's text form, so a value that is not a Guid throws
                // and ends in the catch below.
                aANS.Id = new Guid(row["Id"].ToString());
                // ShopCode goes through StoneConvert with 0 as the fallback argument instead of a
                // direct cast; OcuppyStyle below is handled the same way as a Byte.
                aANS.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                aANS.AssertCode = row["AssertCode"].ToString();
                aANS.AssertNumberSpecCode = row["AssertNumberSpecCode"].ToString();
                // These are direct casts: a DBNull or a differently typed value in any of these
                // columns throws InvalidCastException, which the catch turns into a null result.
                aANS.Number4Real = (decimal)row["Number4Real"];
                aANS.Number4Product = (decimal)row["Number4Product"];
                aANS.Number4Waste = (decimal)row["Number4Waste"];
                aANS.LastRegisted4Real = (DateTime)row["LastRegisted4Real"];
                aANS.LastRegisted4Product = (DateTime)row["LastRegisted4Product"];
                aANS.LastRegisted4Waste = (DateTime)row["LastRegisted4Waste"];
                aANS.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                aANS.Sys4Version = (Int64)row["Sys4Version"];
                aANS.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                aANS.OcuppyStyle = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Byte>(row["OcuppyStyle"], 0);

                return aANS;
            }
            catch (Exception ex)
            {
                // Any failure is logged under this tag and reaches the caller only as null, so
                // callers must check the result.
                ExceptionHelper.RecordException(ex, "ASM_AssertNumberStatus.AE_GetModelInstance");
                return null;
            }
        }

        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList aAssertNumberStatusList = new ArrayList();
                // Each row goes through the row overload, which catches its own errors, so a bad
                // row is left out instead of stopping the loop; this catch is reached only
                // when the table itself cannot be enumerated, for example when it is null.
                foreach (DataRow row in table.Rows)
                {
                    if (AssertNumberStatus.AE_GetModelInstance(row) is AssertNumberStatus item) aAssertNumberStatusList.Add(item);
                }
                return aAssertNumberStatusList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ASM_AssertNumberStatus.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        public static IList<AssertNumberStatus> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same per-row behaviour as the ArrayList overload, but typed; failed rows are left
                // out too.
                IList<AssertNumberStatus> aAssertNumberStatusList = new List<AssertNumberStatus>();
                foreach (DataRow row in table.Rows)
                {
                    if (AssertNumberStatus.AE_GetModelInstance(row) is AssertNumberStatus item) aAssertNumberStatusList.Add(item);
                }
                return aAssertNumberStatusList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ASM_AssertNumberStatus.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 增加SQL语句
        public override string AE_GetInsertSqlString()
        {
            // Fourteen columns, in the same order as the parameters from
            // AE_GetInsertSqlParameters; adding a property means editing both lists in step.
            return "INSERT INTO [ASM_AssertNumberStatus] ([Id],[ShopCode],[AssertCode],[AssertNumberSpecCode],[Number4Real],[Number4Product],[Number4Waste],[LastRegisted4Real],[LastRegisted4Product],[LastRegisted4Waste],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion],[OcuppyStyle]) VALUES (@Id,@ShopCode,@AssertCode,@AssertNumberSpecCode,@Number4Real,@Number4Product,@Number4Waste,@LastRegisted4Real,@LastRegisted4Product,@LastRegisted4Waste,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion,@OcuppyStyle)";

        }
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names match the placeholders without the leading @. Values are read from
            // the backing fields when this is called, so call it only after all properties are
            // set.
            return new SqlParameter[] 
            {
  				new SqlParameter("Id",this.mId),
				new SqlParameter("ShopCode",this.mShopCode),
				new SqlParameter("AssertCode",this.mAssertCode),
				new SqlParameter("AssertNumberSpecCode",this.mAssertNumberSpecCode),
				new SqlParameter("Number4Real",this.mNumber4Real),
				new SqlParameter("Number4Product",this.mNumber4Product),
				new SqlParameter("Number4Waste",this.mNumber4Waste),
				new SqlParameter("LastRegisted4Real",this.mLastRegisted4Real),
				new SqlParameter("LastRegisted4Product",this.mLastRegisted4Product),
				new SqlParameter("LastRegisted4Waste",this.mLastRegisted4Waste),
				new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
				new SqlParameter("Sys4Version",this.Sys4Version),
				new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
				new SqlParameter("OcuppyStyle",this.mOcuppyStyle)
            };
        }
        #endregion

        #region 增加SQL语句 - 去除设计时自动生成列
        #endregion

        #region 删除SQL语句

        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so the command needs the
            // PK_Id parameter from AE_GetPrimaryKeySqlParameters, not the insert parameters.
            return string.Format("Delete From [ASM_AssertNumberStatus] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        #endregion
        #region 关键字段
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key parameter is named PK_Id, apart from the insert's Id, and it must pair with
            // the placeholder in AE_GetPrimaryKeySqlString.
            return new SqlParameter[] {
				new SqlParameter("PK_Id", mId)			
            };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
