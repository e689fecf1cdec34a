/*
 * Maps CRM_CustomerRemand rows, which hold one reminder text per customer and reminder type with
 * its timing text, role codes and shop number, to CustomerRemand objects and back into
 * parameterized SQL. The single-row reader does all conversion, and the two table overloads call
 * it per row and keep only successful results. The class attributes mark it as buffered in the
 * client and carry a SQL filter selecting reminders whose CustomerCode belongs to a CRM_Customer
 * row with IsShare = 1 or ICCardNumbers > 0. The delete text uses the key condition, so it needs
 * the PK_Id parameter.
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
    //CustomerRemand
    [ModelDataAttribute(TableName = "CRM_CustomerRemand", TableDescription = "客户提醒", DatabaseAppName = "Wellario.EMS.Models")]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [Serializable()]
    [EMSModelClassSyncWhenJoin(IsMustPushToShare = true, IsNeedSyncByPage = true,PushToShareExtendConditions="([CustomerCode] In (Select [Code] From [CRM_Customer] Where ([IsShare] = 1 Or [ICCardNumbers] > 0 )))")]
    [EMSModelClassSyncWhenRun(IsMustPushToShare = true,PushToShareExtendConditions="([CustomerCode] In (Select [Code] From [CRM_Customer] Where ([IsShare] = 1 Or [ICCardNumbers] > 0 )))")]
    public class CustomerRemand : EMSModelEditable
    {
        #region "成员字段定义区"

        private string mCustomerCode = string.Empty;
        
        /// <summary>
        /// Holds a code whose ref attributes point at BDC_EnumItem.
        /// </summary>
        private string mRemandStyleEnumItemCode = string.Empty;
        
        private string mRemandText = string.Empty;
        
        private string mRemandTime = string.Empty;
        
        private string mRoleCodes = string.Empty;
        
        private Int32 mShopCode = 0;

        #endregion
        
        
        #region "属性定义区"

        /// <summary>
        /// The IsUnique attributes on CustomerCode and RemandStyleEnumItemCode each name the other
        /// as an extend column and share one error text. That text says the customer already has a
        /// reminder of this type, and only one reminder record is allowed per reminder type, so
        /// uniqueness is declared on the pair.
        /// </summary>
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100, IsUnique = true, IsUniqueDetectExtendColumns = "RemandStyleEnumItemCode", IsUniqueDetectDescriptionWhenError = "当前客户名下已建立了相同的“提醒类型”数据，操作不可继续。\r\n每种提醒类型只能一个业务提醒记录。")]
        [ModelPropertyCommonAttribute(ChinaName="客户编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDelete(RefTableName = "CRM_Customer", DeleteStyle_IsRemoveRecord = true)]
        public string CustomerCode {set{mCustomerCode=value;} get{return mCustomerCode;} }
        
        /// <summary>
        /// The delete-check attribute's message says an enum item still used by a customer's preset
        /// reminder may not be deleted.
        /// </summary>
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100, IsUnique = true, IsUniqueDetectExtendColumns = "CustomerCode", IsUniqueDetectDescriptionWhenError = "当前客户名下已建立了相同的“提醒类型”数据，操作不可继续。\r\n每种提醒类型只能一个业务提醒记录。")]
        [ModelPropertyCommonAttribute(ChinaName="提醒类型")]
        [EMSModelPropertyRefDeleteCheck(RefTableName =  "BDC_EnumItem", Reason4NotAllowedDelete = "尚有客户的预设提醒使用此项配置数据，不可删除。")]
        public string RemandStyleEnumItemCode {set{mRemandStyleEnumItemCode=value;} get{return mRemandStyleEnumItemCode;} }
        
        /// <summary>
        /// Unlike the other text properties, this one sets no DataLength.
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "")]
        [ModelPropertyCommonAttribute(ChinaName="提醒内容")]
        public string RemandText {set{mRemandText=value;} get{return mRemandText;} }
        
        /// <summary>
        /// Text, not a DateTime, so the reader copies it with ToString and never parses it.
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommonAttribute(ChinaName="提醒时机")]
        public string RemandTime {set{mRemandTime=value;} get{return mRemandTime;} }
        
        /// <summary>
        /// No IsAllowNull setting appears here, unlike the neighbouring properties.
        /// </summary>
        [ModelPropertyDataAttribute(DefaultValue = "")]
        [ModelPropertyCommonAttribute(ChinaName="面向角色")]
        public string RoleCodes {set{mRoleCodes=value;} get{return mRoleCodes;} }
        
        /// <summary>
        /// Declared not nullable with default 0, matching the field initializer.
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = 0)]
        [ModelPropertyCommonAttribute(ChinaName="连锁门店")]
        public Int32 ShopCode {set{mShopCode=value;} get{return mShopCode;} }

        #endregion 
        
        
        #region "构造函数定义区"

        public CustomerRemand()
        {
        }
        
        #endregion 
        
        
        #region "属性操作方法定义区"

        /// <summary>
        /// Builds an instance from a stored row with IsNew set to false. Any conversion error is
        /// recorded through ExceptionHelper and null is returned.
        /// </summary>
        public static CustomerRemand AE_GetModelInstance(DataRow row)
        {
            try
            {
                CustomerRemand aInst = new CustomerRemand();
                aInst.IsNew = false;
                // The Guid constructor rejects text that is not a GUID, so such a row yields null.
                aInst.Id = new Guid((row["Id"]).ToString());
                aInst.CustomerCode = (row["CustomerCode"]).ToString();
                aInst.RemandStyleEnumItemCode = (row["RemandStyleEnumItemCode"]).ToString();
                // ToString turns a NULL column into "", so these text reads never throw.
                aInst.RemandText = (row["RemandText"]).ToString();
                aInst.RemandTime = (row["RemandTime"]).ToString();
                aInst.RoleCodes = (row["RoleCodes"]).ToString();
                // Unboxing casts: the column must hold exactly DateTime, Int64 or Int32, and a
                // DBNull throws and yields null.
                aInst.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                aInst.Sys4Version = (Int64)row["Sys4Version"];
                // Goes through DataConvertHelper.StoneConvert with 0 as the second argument, the
                // declared ShopCode default.
                aInst.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                aInst.Sys4EditVersion = (Int32)row["Sys4EditVersion"];

                return aInst;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_CustomerRemand.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// The is-pattern drops null results, so 3 rows with one unreadable Sys4Version give 2
        /// items. An empty table gives an empty list. A failure outside the reader, such as a null
        /// table, is recorded and returns null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList retALst = new ArrayList();

                foreach (DataRow aRow in table.Rows)
                { 
                    if (AE_GetModelInstance(aRow) is CustomerRemand item) retALst.Add(item);
                }
                return retALst;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_CustomerRemand.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Typed version of the same loop, with the same skip and null rules.
        /// </summary>
        public static IList<CustomerRemand> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<CustomerRemand> retList = new List<CustomerRemand>();

                foreach (DataRow aRow in table.Rows)
                { 
                    if (AE_GetModelInstance(aRow) is CustomerRemand item) retList.Add(item);
                }
                return retList;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_CustomerRemand.AE_GetModelInstanceIList");
                return null;
            }
        }

        public override string AE_GetInsertSqlString()
        {
            // Ten placeholders; each needs a same-named entry in AE_GetInsertSqlParameters.
            return "INSERT INTO [CRM_CustomerRemand] ([Id],[CustomerCode],[RemandStyleEnumItemCode],[RemandText],[RemandTime],[RoleCodes],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion]) VALUES (@Id,@CustomerCode,@RemandStyleEnumItemCode,@RemandText,@RemandTime,@RoleCodes,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";

        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the backing fields, except Sys4CreateTime and Sys4Version, which
            // are read through their properties.
            return new SqlParameter[] 
            {
                 new SqlParameter("Id", mId)
               , new SqlParameter("CustomerCode", mCustomerCode)
               , new SqlParameter("RemandStyleEnumItemCode", mRemandStyleEnumItemCode)
               , new SqlParameter("RemandText", mRemandText)
               , new SqlParameter("RemandTime", mRemandTime)
               , new SqlParameter("RoleCodes", mRoleCodes)
               , new SqlParameter("Sys4CreateTime", Sys4CreateTime)
               , new SqlParameter("Sys4Version", Sys4Version)
               , new SqlParameter("ShopCode", mShopCode)
               , new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // Expands to "Delete From [CRM_CustomerRemand] Where [Id]=@PK_Id".
            return string.Format("Delete From [CRM_CustomerRemand] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // PK_Id is kept separate from the insert's Id name, so the two parameter sets never
            // share a name.
            return new SqlParameter[]{new SqlParameter("PK_Id", mId)};
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        
        #endregion 
    }
}
