/*
 * Maps CRM_CustomerLabel rows, which tie a customer code to a label spec code with an expiry text,
 * a shop number and a responsible user, to CustomerLabel objects and back into parameterized SQL.
 * The single-row reader does every conversion, and the two table overloads reuse it per row and
 * drop rows that failed. The class sync attributes carry a SQL filter that selects labels whose
 * CustomerCode belongs to a CRM_Customer row with IsShare = 1 or ICCardNumbers > 0. The delete
 * statement is built from the key condition and needs the PK_Id parameter.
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
    //CustomerLabel
    [ModelDataAttribute(TableName = "CRM_CustomerLabel", TableDescription = "客户标签", DatabaseAppName = "Wellario.EMS.Models")]
    [Serializable()]
    [EMSModelClassSyncWhenJoin(IsMustPushToShare = true, IsNeedSyncByPage = true,PushToShareExtendConditions="([CustomerCode] In (Select [Code] From [CRM_Customer] Where ([IsShare] = 1 Or [ICCardNumbers] > 0 )))")]
    [EMSModelClassSyncWhenRun(IsMustPushToShare = true,PushToShareExtendConditions="([CustomerCode] In (Select [Code] From [CRM_Customer] Where ([IsShare] = 1 Or [ICCardNumbers] > 0 )))")]
    public class CustomerLabel : EMSModelEditable
    {
        #region "成员字段定义区"

        private string mCustomerCode = string.Empty;
        
        private string mLabelSpecCode = string.Empty;
        
        /// <summary>
        /// Held as text rather than a date, so no date parsing happens anywhere in this class.
        /// </summary>
        private string mExpireDate = string.Empty;
        
        /// <summary>
        /// Matches the ShopCode attribute's DefaultValue of 0.
        /// </summary>
        private Int32 mShopCode = 0;
        
        private string mChargeUserCode = string.Empty;
        
        private string mAcc4ChargeUserName = string.Empty;

        #endregion
        
        
        #region "属性定义区"

        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommonAttribute(ChinaName="客户编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDelete(RefTableName = "CRM_Customer", DeleteStyle_IsRemoveRecord = true)]
        public string CustomerCode {set{mCustomerCode=value;} get{return mCustomerCode;} }
        
        /// <summary>
        /// The delete-check attribute names CRM_CustomerLabelSpec and carries the message shown
        /// when a spec still used by customer labels is deleted: such a spec may not be removed.
        /// </summary>
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_CustomerLabelSpec")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommonAttribute(ChinaName="标签编号")]
        [EMSModelPropertyRefDeleteCheck(RefTableName =  "CRM_CustomerLabelSpec", Reason4NotAllowedDelete = "尚有客户的标签信息使用此项配置数据，不可删除。")]
        public string LabelSpecCode {set{mLabelSpecCode=value;} get{return mLabelSpecCode;} }
        
        /// <summary>
        /// Declared nullable, but the reader and insert only ever handle a string. A NULL column
        /// reads as "" through DBNull.ToString and is written back as "", not NULL.
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = true, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommonAttribute(ChinaName="失效日期")]
        public string ExpireDate {set{mExpireDate=value;} get{return mExpireDate;} }
        
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        [ModelPropertyCommonAttribute(ChinaName="连锁门店")]
        public Int32 ShopCode {set{mShopCode=value;} get{return mShopCode;} }
        
        /// <summary>
        /// Carries the same join-sync flag as CustomerCode, and its ref-update attribute names
        /// HRM_User.
        /// </summary>
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommonAttribute(ChinaName="负责人员编号")]
        public string ChargeUserCode {set{mChargeUserCode=value;} get{return mChargeUserCode;} }
        
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommonAttribute(ChinaName="负责人员名称")]
        public string Acc4ChargeUserName {set{mAcc4ChargeUserName=value;} get{return mAcc4ChargeUserName;} }

        #endregion 
        
        
        #region "构造函数定义区"

        public CustomerLabel()
        {
        }
        
        #endregion 
        
        
        #region "属性操作方法定义区"

        /// <summary>
        /// Builds an instance from a stored row with IsNew set to false. Any conversion error is
        /// recorded and yields null rather than an exception.
        /// </summary>
        public static CustomerLabel AE_GetModelInstance(DataRow row)
        {
            try
            {
                CustomerLabel aInst = new CustomerLabel();
                aInst.IsNew = false;
                // Non-GUID text makes the Guid constructor throw, so the row yields null.
                aInst.Id = new Guid((row["Id"]).ToString());
                aInst.CustomerCode = (row["CustomerCode"]).ToString();
                aInst.LabelSpecCode = (row["LabelSpecCode"]).ToString();
                aInst.ExpireDate = (row["ExpireDate"]).ToString();
                // Unboxing casts: the column must hold exactly DateTime or Int64, and a DBNull
                // throws.
                aInst.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                aInst.Sys4Version = (Int64)row["Sys4Version"];
                // Unlike the direct casts, ShopCode goes through DataConvertHelper.StoneConvert
                // with 0 as the second argument, matching the declared default.
                aInst.ShopCode = (DataConvertHelper.StoneConvert<Int32>( row["ShopCode"] ,  0));
                // String columns use ToString, so a NULL reads as "" instead of throwing.
                aInst.ChargeUserCode = (row["ChargeUserCode"]).ToString();
                aInst.Acc4ChargeUserName = (row["Acc4ChargeUserName"]).ToString();
                aInst.Sys4EditVersion = (Int32)row["Sys4EditVersion"];

                return aInst;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_CustomerLabel.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Rows the reader returned as null are skipped by the is-pattern, so the list can be
        /// shorter than table.Rows. An empty table gives an empty list. A null table or other
        /// failure outside the reader is recorded and returns null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList retALst = new ArrayList();

                foreach (DataRow aRow in table.Rows)
                { 
                    if (AE_GetModelInstance(aRow) is CustomerLabel item) retALst.Add(item);
                }
                return retALst;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_CustomerLabel.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Same loop as the ArrayList overload, returning a typed list under the same rules.
        /// </summary>
        public static IList<CustomerLabel> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<CustomerLabel> retList = new List<CustomerLabel>();

                foreach (DataRow aRow in table.Rows)
                { 
                    if (AE_GetModelInstance(aRow) is CustomerLabel item) retList.Add(item);
                }
                return retList;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_CustomerLabel.AE_GetModelInstanceIList");
                return null;
            }
        }

        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [CRM_CustomerLabel] ([Id],[CustomerCode],[LabelSpecCode],[ExpireDate],[Sys4CreateTime],[Sys4Version],[ShopCode],[ChargeUserCode],[Acc4ChargeUserName],[Sys4EditVersion]) VALUES (@Id,@CustomerCode,@LabelSpecCode,@ExpireDate,@Sys4CreateTime,@Sys4Version,@ShopCode,@ChargeUserCode,@Acc4ChargeUserName,@Sys4EditVersion)";

        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // SqlClient binds these by name, so the array order may differ from the column list,
            // but all ten placeholder names must appear.
            return new SqlParameter[] 
            {
                 new SqlParameter("Id", mId)
               , new SqlParameter("CustomerCode", mCustomerCode)
               , new SqlParameter("LabelSpecCode", mLabelSpecCode)
               , new SqlParameter("ExpireDate", mExpireDate)
               , new SqlParameter("Sys4CreateTime", Sys4CreateTime)
               , new SqlParameter("Sys4Version", Sys4Version)
               , new SqlParameter("ShopCode", mShopCode)
               , new SqlParameter("ChargeUserCode", mChargeUserCode)
               , new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName)
               , new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // Expands to "Delete From [CRM_CustomerLabel] Where [Id]=@PK_Id".
            return string.Format("Delete From [CRM_CustomerLabel] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the current Id under PK_Id, which is the name the key condition expects.
            return new SqlParameter[]{new SqlParameter("PK_Id", mId)};
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        
        #endregion 
    }
}
