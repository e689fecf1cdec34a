/*
 * Maps CRM_CustomerJobBillCoder rows, one per customer code with a day value and a counter, to
 * CustomerJobBillCoder objects and back into parameterized SQL. The row reader builds one
 * instance, and both table overloads call it per row and keep only the rows that converted. The
 * insert text and its parameter array are separate methods whose names must match. The delete text
 * embeds the key condition, so it must be run with the PK_Id parameter from
 * AE_GetPrimaryKeySqlParameters.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    //CustomerJobBillCoder
    [ModelDataAttribute(TableName = "CRM_CustomerJobBillCoder", TableDescription = "客户工单编码", DatabaseAppName = "Wellario.EMS.Models")]
    [Serializable()]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class CustomerJobBillCoder : EMSModelEditable
    {
        #region "成员字段定义区"

        private string mCustomerCode = string.Empty;
        
        private int mCoderCurDay = 0;
        
        /// <summary>
        /// Starts at 100, the same value the CoderAutoCounter attribute declares as DefaultValue,
        /// so a new object and the declared column default agree.
        /// </summary>
        private Int64 mCoderAutoCounter = 100;

        #endregion
        
        
        #region "属性定义区"

        /// <summary>
        /// Declared unique and not nullable, so each customer code may own only one coder row.
        /// </summary>
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsUnique = true)]
        [ModelPropertyCommonAttribute(ChinaName="客户编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDelete(RefTableName = "CRM_Customer", DeleteStyle_IsRemoveRecord = true)]
        public string CustomerCode {set{mCustomerCode=value;} get{return mCustomerCode;} }
        
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        [ModelPropertyCommonAttribute(ChinaName="编码日期")]
        public int CoderCurDay {set{mCoderCurDay=value;} get{return mCoderCurDay;} }
        
        [ModelPropertyDataAttribute(DefaultValue = 100)]
        [ModelPropertyCommonAttribute(ChinaName="编码计数")]
        public Int64 CoderAutoCounter {set{mCoderAutoCounter=value;} get{return mCoderAutoCounter;} }

        #endregion 
        
        
        #region "构造函数定义区"

        public CustomerJobBillCoder()
        {
        }
        
        #endregion 
        
        
        #region "属性操作方法定义区"

        /// <summary>
        /// Builds an instance from a stored row with IsNew set to false. Any conversion error is
        /// recorded through ExceptionHelper and turns into a null result instead of an exception.
        /// </summary>
        public static CustomerJobBillCoder AE_GetModelInstance(DataRow row)
        {
            try
            {
                CustomerJobBillCoder aInst = new CustomerJobBillCoder();
                aInst.IsNew = false;
                // The Guid constructor throws on text that is not a GUID, which sends the row to
                // the catch and yields null.
                aInst.Id = new Guid((row["Id"]).ToString());
                aInst.CustomerCode = (row["CustomerCode"]).ToString();
                // These are unboxing casts, so each value must arrive as exactly Int32, Int64 or
                // DateTime. A DBNull or a value of another numeric type throws
                // InvalidCastException, and the row yields null.
                aInst.CoderCurDay = (Int32)row["CoderCurDay"];
                aInst.CoderAutoCounter = (Int64)row["CoderAutoCounter"];
                aInst.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                aInst.Sys4Version = (Int64)row["Sys4Version"];
                aInst.Sys4EditVersion = (Int32)row["Sys4EditVersion"];

                return aInst;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_CustomerJobBillCoder.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// The is-pattern drops rows the reader returned as null, so 5 rows with one bad Id give 4
        /// items. An empty table gives an empty list. A failure outside the row reader, such as a
        /// null table, is recorded and returns null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList retALst = new ArrayList();

                foreach (DataRow aRow in table.Rows)
                { 
                    if (AE_GetModelInstance(aRow) is CustomerJobBillCoder item) retALst.Add(item);
                }
                return retALst;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_CustomerJobBillCoder.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Typed version of the loop above, with the same skip and null rules.
        /// </summary>
        public static IList<CustomerJobBillCoder> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<CustomerJobBillCoder> retList = new List<CustomerJobBillCoder>();

                foreach (DataRow aRow in table.Rows)
                { 
                    if (AE_GetModelInstance(aRow) is CustomerJobBillCoder item) retList.Add(item);
                }
                return retList;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_CustomerJobBillCoder.AE_GetModelInstanceIList");
                return null;
            }
        }

        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [CRM_CustomerJobBillCoder] ([Id],[CustomerCode],[CoderCurDay],[CoderAutoCounter],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@CustomerCode,@CoderCurDay,@CoderAutoCounter,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";

        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // SqlClient binds by name, so each of the seven placeholders needs a parameter of the
            // same name here.
            return new SqlParameter[] 
            {
                 new SqlParameter("Id", mId)
               , new SqlParameter("CustomerCode", mCustomerCode)
               , new SqlParameter("CoderCurDay", mCoderCurDay)
               , new SqlParameter("CoderAutoCounter", mCoderAutoCounter)
               , new SqlParameter("Sys4CreateTime", Sys4CreateTime)
               , new SqlParameter("Sys4Version", Sys4Version)
               , new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // Expands to "Delete From [CRM_CustomerJobBillCoder] Where [Id]=@PK_Id".
            return string.Format("Delete From [CRM_CustomerJobBillCoder] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // PK_Id differs from the insert's Id parameter, so the two sets never share a name.
            return new SqlParameter[]{new SqlParameter("PK_Id", mId)};
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        
        #endregion 
    }
}
