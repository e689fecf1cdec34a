/*
 * Maps one row of the ASM_NumberBillWaste table to an editable model object and back. Reading goes
 * through the per-row AE_GetModelInstance, which the table overloads call once per row to build
 * either an ArrayList or a typed list. Writing goes the other way: the insert string names
 * placeholders that AE_GetInsertSqlParameters fills from the current field values. Deleting pairs
 * AE_GetDeleteSqlString with AE_GetPrimaryKeySqlParameters, because the WHERE clause only declares
 * @PK_Id and the value comes from that second method. Id, mId, mSys4EditVersion and the Sys4
 * properties come from the base class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
namespace Wellario.EMS.Models.ASM
{
    /// <summary>
    /// 类说明计量抄表单明细（浪费）
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenRun()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "ASM_NumberBillWaste", TableDescription = "设备抄表明细（浪费）")]
    public class NumberBillWaste : EMSModelEditable
    {
        /// <summary>
        /// Starts empty rather than null, so an unset code is inserted as an empty string and not
        /// as a null parameter value.
        /// </summary>
        private string mNumberBillCode = string.Empty;
        /// <summary>
        /// 所属抄表单号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "所属抄表单号")]
        [ModelPropertyDataAttribute(DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string NumberBillCode
        {
            get
            {
                return mNumberBillCode;
            }
            set
            {
                mNumberBillCode = value;
            }
        }
        /// <summary>
        /// Stays Guid.Empty until it is set or loaded.
        /// </summary>
        private System.Guid mNumberBillDetailId = Guid.Empty/*加载默认值*/;
        /// <summary>
        /// 所属明细索引ID
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "所属明细索引ID")]
        [ModelPropertyDataAttribute()]
        public System.Guid NumberBillDetailId
        {
            get
            {
                return mNumberBillDetailId;
            }
            set
            {
                mNumberBillDetailId = value;
            }
        }
        private string mUserCode = string.Empty;
        /// <summary>
        /// 浪费员工编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "浪费员工编号")]
        [ModelPropertyDataAttribute(DefaultValue="")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string UserCode
        {
            get
            {
                return mUserCode;
            }
            set
            {
                mUserCode = value;
            }
        }
        private string mAcc4UserName = string.Empty/*加载默认值*/;
        /// <summary>
        /// 浪费员工姓名
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "浪费员工姓名")]
        [ModelPropertyDataAttribute(DefaultValue = "")]
        public string Acc4UserName
        {
            get
            {
                return mAcc4UserName;
            }
            set
            {
                mAcc4UserName = value;
            }
        }

        /// <summary>
        /// The literal carries six decimal places, but its value is zero, so a new record inserts a
        /// quantity of zero.
        /// </summary>
        private decimal mNumber = 0.000000m;
        /// <summary>
        /// 浪费数量
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "浪费数量")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        public decimal Number
        {
            get
            {
                return mNumber;
            }
            set
            {
                mNumber = value;
            }
        }

        /// <summary>
        /// The field is an int, and the row reader gives the conversion helper a default of
        /// type int.
        /// </summary>
        int mShopCode = 0;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "连锁门店")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }
        public static NumberBillWaste AE_GetModelInstance(DataRow row)
        {
            try
            {
                // Marked as not new because every value is copied from a row that already exists.
                NumberBillWaste instance = new NumberBillWaste();
                instance.IsNew = false;
                // new Guid throws on text that is not a valid GUID. A DBNull cell turns into an
                // empty string, so a NULL Id ends in the catch block and the method returns null.
                instance.Id = new Guid(row["Id"].ToString());
                instance.NumberBillCode = row["NumberBillCode"].ToString();
                instance.NumberBillDetailId = new Guid(row["NumberBillDetailId"].ToString());
                instance.UserCode = row["UserCode"].ToString();
                instance.Acc4UserName = row["Acc4UserName"].ToString();
                // These unboxing casts need the exact column types (decimal, DateTime, bigint as
                // long, int). A DBNull or a different numeric type throws InvalidCastException,
                // and the method returns null.
                instance.Number = (decimal)row["Number"];
                instance.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"], 0);
                instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                instance.Sys4Version = (long)row["Sys4Version"];
                instance.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                return instance;
            }
            catch (Exception exc)
            {
                // Every failure is logged under the table name and swallowed, so callers must
                // check for a null result instead of catching an exception.
                exc.RecordException("ASM_NumberBillWaste");
                return null;
            }
        }
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList ALresult = new System.Collections.ArrayList();
                // The per-row overload returns null instead of throwing, so a bad row is left out
                // and the loop goes on. This catch only sees failures such as a null table.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is NumberBillWaste item) ALresult.Add(item);
                }
                return ALresult;
            }
            catch (Exception exc)
            {
                exc.RecordException("ASM_NumberBillWaste.");
                return null;
            }
        }
        public static IList<NumberBillWaste> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // As with the ArrayList overload, a row that cannot be read is left out
                // instead of stopping the load.
                IList<NumberBillWaste> ALresult = new List<NumberBillWaste>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is NumberBillWaste item) ALresult.Add(item);
                }
                return ALresult;
            }
            catch (Exception exc)
            {
                exc.RecordException("ASM_NumberBillWaste.");
                return null;
            }
        }
        #region ASM_NumberBill基本方法
        /// <summary>
        /// 得到INSERT的Sql语(全字段)
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the placeholder list are in the same order. Every @name here
            // needs a parameter of the same name from AE_GetInsertSqlParameters, or the command
            // fails when it runs.
            string s = @"INSERT INTO [ASM_NumberBillWaste] ([Id],[NumberBillCode],[NumberBillDetailId],[UserCode],[Acc4UserName],[Number],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@NumberBillCode,@NumberBillDetailId,@UserCode,@Acc4UserName,@Number,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
            return s;
        }
        /// <summary>
        /// 得到INSERT的Sql语获取SQL参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The values are read from the fields when this method is called, so all properties
            // must be set first. Calling it twice on an unchanged object gives the same values.
            SqlParameter[] paramArray ={
            new SqlParameter("Id",mId),
            new SqlParameter("NumberBillCode",mNumberBillCode),
            new SqlParameter("NumberBillDetailId",mNumberBillDetailId),
            new SqlParameter("UserCode",mUserCode),
            new SqlParameter("Acc4UserName",mAcc4UserName),
            new SqlParameter("Number",mNumber),
            new SqlParameter("ShopCode",mShopCode),
            new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
            new SqlParameter("Sys4Version",this.Sys4Version),
            new SqlParameter("Sys4EditVersion",mSys4EditVersion)
            };
            return paramArray;
        }
        /// <summary>
        /// 得到DELETE的Sql语
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Id alone. The string only declares @PK_Id, so the command must also bind
            // AE_GetPrimaryKeySqlParameters, or the server rejects it as an undeclared variable.
            return string.Format("Delete From [ASM_NumberBillWaste] Where {0}", this.AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 得到SQL主键参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter name must stay "PK_Id" to match the placeholder returned by
            // AE_GetPrimaryKeySqlString.
            SqlParameter[] paramArray ={        
            new SqlParameter("PK_Id", mId)};
            return paramArray;
        }
        /// <summary>
        /// 得到SQL主键字段及参数定义字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
