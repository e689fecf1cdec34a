/*
 * Represents one feedback ticket of the CRM_FeedbackBill table and converts it between database
 * rows and SQL commands. The AE_GetModelInstance overloads read a DataRow, or every row of a
 * DataTable, into new instances by column name, filling both the inherited Bill fields and the
 * ticket's own fields. In the other direction, AE_GetInsertSqlString and AE_GetInsertSqlParameters
 * must be used together, because the statement names exactly the parameters the array supplies.
 * AE_GetDeleteSqlString likewise embeds AE_GetPrimaryKeySqlString, whose @PK_Code placeholder is
 * filled only by AE_GetPrimaryKeySqlParameters. The ticket Code is both the delete key and the
 * last segment of the attachment folder path.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Newtonsoft.Json;

using Dalsalia.GTCore;
using Dalsalia.GTException;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// EMS 系统的反馈单
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_FeedbackBill", TableDescription = "反馈单")]
    public class FeedbackBill : Bill
    {
        #region ==========类内变量==========
        //标题
        private string mTitle = string.Empty;
        //当前反馈的类型（枚举数据项编码）
        private string mStyleEnumItemCode = string.Empty;
        //详细说明
        private string mDescription = string.Empty;
        //处理结论
        private string mConclusion = string.Empty;
        //客户编号（参照客户档案关系表）
        private string mCustomerCode = string.Empty;
        //客户名称（辅助显示）
        private string mAcc4CustomerName = string.Empty;
        //客户电话（辅助显示）
        private string mAcc4CustomerPhone = string.Empty;
        //关联的联络人员的界面索引编号
        private string mLinkmanId = string.Empty;
        //关联的联络人员名称（辅助显示）
        private string mAcc4LinkmanName = string.Empty;
        //颜色
        private string mColour = "Black";
        #endregion

        #region ==========属性==========
        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "当前客户有尚未审核的反馈单。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(IsAllwaysPushModelWhenBillUnCheck = true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true)]
        public string CustomerCode
        {
            // Setters store the value unchanged. The DataLength of 100 declared above is not
            // checked here, so a longer string reaches the insert parameters as it is.
            get { return this.mCustomerCode; }
            set { this.mCustomerCode = value; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        [ModelPropertyCommon(ChinaName = "反馈主题")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        [EMSModelEditControl4DXTextEdit]
        public string Title
        {
            get { return this.mTitle; }
            set { this.mTitle = value; }
        }
        /// <summary>
        /// 当前反馈的类型（枚举数据项编码）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "反馈类型")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的反馈单使用当前配置数据。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_FeedbackBill_Style")]
        public string StyleEnumItemCode
        {
            get { return this.mStyleEnumItemCode; }
            set { this.mStyleEnumItemCode = value; }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        [ModelPropertyCommon(ChinaName = "突出颜色")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "Black", DataLength = 100)]
        [EMSModelEditControl4DXColorEdit]
        public string Colour
        {
            // The field initializer "Black" and the attribute DefaultValue "Black" describe the
            // same default, so change both together.
            get { return this.mColour; }
            set { this.mColour = value; }
        }
        /// <summary>
        /// 详细说明
        /// </summary>
        [ModelPropertyCommon(ChinaName = "详细说明")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "")]
        [EMSModelEditControl4DXMemoEdit]
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }
        /// <summary>
        /// 处理结论
        /// </summary>
        [ModelPropertyCommon(ChinaName = "处理结论")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelEditControl4DXMemoEdit]
        public string Conclusion
        {
            get { return this.mConclusion; }
            set { this.mConclusion = value; }
        }
        /// <summary>
        /// 客户名称（辅助显示）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerName
        {
            // Nothing in this class derives the Acc4 display fields from CustomerCode or
            // LinkmanId; they are read from the row and written back by the insert like any other
            // column.
            get { return this.mAcc4CustomerName; }
            set { this.mAcc4CustomerName = value; }
        }
        /// <summary>
        /// 客户电话（辅助显示）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerPhone
        {
            get { return this.mAcc4CustomerPhone; }
            set { this.mAcc4CustomerPhone = value; }
        }
        /// <summary>
        /// 关联的联络人员的界面索引编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联络人员索引编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Linkman", RefFieldName = "Id")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Linkman", RefFieldName = "Id", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "当前联络人员有尚未审核的反馈单。")]
        public string LinkmanId
        {
            get { return this.mLinkmanId; }
            set { this.mLinkmanId = value; }
        }
        /// <summary>
        /// 关联的联络人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4LinkmanName
        {
            get { return this.mAcc4LinkmanName; }
            set { this.mAcc4LinkmanName = value; }
        }
        #endregion


        #region ==========类成员函数==========
        /// <summary>
        /// 类的构造函数
        /// </summary>
        public FeedbackBill()
        {
        }
        /// <summary>
        /// 重写 ToString() 方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Joins Code and Title with a slash, so Code "F01" and Title "Late delivery" give
            // "F01/Late delivery".
            return string.Format("{0}/{1}", this.Code, this.Title);
        }

        /// <summary>
        /// 用于在附件系统中记录计算本类业务数据的根路径
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // The folder is built from the creation month and the Code, not from Title or
            // BusiDate, so editing those leaves the path unchanged. A ticket created in any month
            // of a year, with Code F01, lands under the feedback-bill folder, then a four-digit
            // year, a dash and a two-digit month, and then F01.
            return string.Format("/业务单据/{0}/{1}/{2}", "反馈单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }

        /// <summary>
        /// 用于在个人中心 - 关注快捷入口中使用的标题  
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Prefixes the Title with the bracketed bill-type label, for example "[反馈单]Late
            // delivery".
            return string.Format("[{0}]{1}", "反馈单", this.Title);
        }

        /// <summary>
        /// 根据DataRow 初始化对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns></returns>
        public new static FeedbackBill AE_GetModelInstance(DataRow row)
        {
            // Any failure while reading a column aborts the whole row: the catch below logs it and
            // returns null instead of a partial object.
            try
            {
                FeedbackBill returnObj = new FeedbackBill();
                // The instance is built from a stored row, so it is marked as not new.
                returnObj.IsNew = false;
                // Goes through ToString, so a column that is not a well-formed GUID throws
                // FormatException and the method returns null.
                returnObj.Id = new Guid(row["Id"].ToString());
                // DBNull.ToString() returns an empty string, so every column read with ToString
                // turns a SQL NULL into "" rather than null.
                returnObj.Code = row["Code"].ToString();
                // A direct unboxing cast throws on DBNull or on any other stored type, so BusiDate
                // and the other casted columns must be non-null and of exactly the cast type.
                returnObj.BusiDate = (DateTime)row["BusiDate"];
                returnObj.ChargeUserCode = row["ChargeUserCode"].ToString();
                returnObj.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL CheckUserCode is loaded as an empty string. The insert parameters map
                // only a null field to DBNull, so saving this object again writes "" rather than
                // NULL.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    returnObj.CheckUserCode = string.Empty;
                }
                else
                {
                    returnObj.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);
                }
                returnObj.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                returnObj.Remark = row["Remark"].ToString();
                returnObj.PrintCounter = DataConvertHelper.StoneConvert<short>(row["PrintCounter"], 0);
                returnObj.CanUpdate = (Boolean)row["CanUpdate"];
                returnObj.CanDelete = (Boolean)row["CanDelete"];
                returnObj.IsChecked = (Boolean)row["IsChecked"];
                returnObj.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is kept as text, so a NULL check time becomes "" and a real time
                // becomes the server culture's date string.
                returnObj.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                returnObj.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                returnObj.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                returnObj.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                returnObj.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing needs an exact match: the column must arrive as bigint (Int64), while
                // Sys4CorporateStatus and Sys4EditVersion below must arrive as int.
                returnObj.Sys4Version = (Int64)row["Sys4Version"];
                returnObj.IsMatchedByPaperBill = (Boolean)row["IsMatchedByPaperBill"];
                returnObj.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                returnObj.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                returnObj.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                returnObj.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                returnObj.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                returnObj.Title = row["Title"].ToString();
                returnObj.StyleEnumItemCode = row["StyleEnumItemCode"].ToString();
                returnObj.Description = row["Description"].ToString();
                returnObj.Conclusion = row["Conclusion"].ToString();
                returnObj.CustomerCode = row["CustomerCode"].ToString();
                returnObj.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                returnObj.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                returnObj.LinkmanId = row["LinkmanId"].ToString();
                returnObj.Acc4LinkmanName = row["Acc4LinkmanName"].ToString();
                returnObj.Colour = row["Colour"].ToString();
                // EPAFileRootPath is taken from the stored column as it is, not rebuilt with
                // OnBuildEPAFileRootPath.
                returnObj.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                returnObj.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                returnObj.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return returnObj;
            }
            catch (Exception E)
            {
                // Callers must check for null. The context string lets the logged entry be traced
                // back to this overload.
                ExceptionHelper.RecordException(E, "CRM_FeedbackBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据DataTable初始化对象
        /// </summary>
        /// <param name="table">表格</param>
        /// <returns></returns>
        public new static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // An empty table yields an empty list. A null table throws inside the try, so the
                // method returns null.
                ArrayList returnList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A row that fails to convert is left out rather than stopping the loop.
                    if (AE_GetModelInstance(row) is FeedbackBill item) returnList.Add(item);
                }
                return returnList;
            }
            catch (Exception E)
            {
                ExceptionHelper.RecordException(E, "CRM_FeedbackBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 根据DataTable初始化对象 - 泛型接口
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns></returns>
        public new static IList<FeedbackBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same contract as the ArrayList overload, but typed. Bad rows are left out too.
                IList<FeedbackBill> returnList = new List<FeedbackBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is FeedbackBill item) returnList.Add(item);
                }
                return returnList;
            }
            catch (Exception E)
            {
                ExceptionHelper.RecordException(E, "CRM_FeedbackBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取插入的sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Column order and the @ placeholders must stay aligned one to one, and each
            // placeholder needs a same-named entry in AE_GetInsertSqlParameters. A new column
            // therefore has to be added here, in that array and in AE_GetModelInstance(DataRow).
            return @"INSERT INTO [CRM_FeedbackBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[Title],[StyleEnumItemCode],[Description],[Conclusion],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[LinkmanId],[Acc4LinkmanName],[Colour],[EPAFileRootPath],[Sys4CorporateStatus],[Sys4EditVersion]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@Title,@StyleEnumItemCode,@Description,@Conclusion,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@LinkmanId,@Acc4LinkmanName,@Colour,@EPAFileRootPath,@Sys4CorporateStatus,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取插入的SqlParameter数组
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Reads the backing fields directly, including those inherited from Bill, except
            // Sys4CreateTime and Sys4Version, which go through their properties. Only
            // CheckUserCode converts null to DBNull.Value; an empty string is sent as is.
            return new SqlParameter[] {
                    new SqlParameter("Id", this.mId),
                    new SqlParameter("Code", this.mCode),
                    new SqlParameter("BusiDate", this.mBusiDate),
                    new SqlParameter("ChargeUserCode", this.mChargeUserCode),
                    new SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),
                    this.mCheckUserCode == null? new SqlParameter("CheckUserCode", DBNull.Value):new SqlParameter("CheckUserCode", this.mCheckUserCode),
                    new SqlParameter("Acc4CheckUserName", this.mAcc4CheckUserName),
                    new SqlParameter("Remark", this.mRemark),
                    new SqlParameter("PrintCounter", this.mPrintCounter),
                    new SqlParameter("CanUpdate", this.mCanUpdate),
                    new SqlParameter("CanDelete", this.mCanDelete),
                    new SqlParameter("IsChecked", this.mIsChecked),
                    new SqlParameter("Sys4CreateTime", this.Sys4CreateTime),
                    new SqlParameter("Sys4CheckTime", this.mSys4CheckTime),
                    new SqlParameter("Sys4CreateUserCode", this.mSys4CreateUserCode),
                    new SqlParameter("Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName),
                    new SqlParameter("Sys4LastUpdateUserCode", this.mSys4LastUpdateUserCode),
                    new SqlParameter("Acc4Sys4LastUpdateUserName", this.mAcc4Sys4LastUpdateUserName),
                    new SqlParameter("Sys4Version", this.Sys4Version),
                    new SqlParameter("IsMatchedByPaperBill", this.mIsMatchedByPaperBill),
                    new SqlParameter("ShopCode", this.mShopCode),
                    new SqlParameter("Sys4ProduceBancCiCode", this.mSys4ProduceBancCiCode),
                    new SqlParameter("Sys4ProduceBancCiName", this.mSys4ProduceBancCiName),
                    new SqlParameter("Sys4ProduceGroupId", this.mSys4ProduceGroupId),
                    new SqlParameter("Sys4ProduceGroupName", this.mSys4ProduceGroupName),
                    new SqlParameter("Title", this.mTitle),
                    new SqlParameter("StyleEnumItemCode", this.mStyleEnumItemCode),
                    new SqlParameter("Description", this.mDescription),
                    new SqlParameter("Conclusion", this.mConclusion),
                    new SqlParameter("CustomerCode", this.mCustomerCode),
                    new SqlParameter("Acc4CustomerName", this.mAcc4CustomerName),
                    new SqlParameter("Acc4CustomerPhone", this.mAcc4CustomerPhone),
                    new SqlParameter("LinkmanId", this.mLinkmanId),
                    new SqlParameter("Acc4LinkmanName", this.mAcc4LinkmanName),
                    new SqlParameter("Colour", this.mColour),
                    new SqlParameter("EPAFileRootPath", this.mEPAFileRootPath),
                    new SqlParameter("Sys4CorporateStatus", this.mSys4CorporateStatus),
                    new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
              };
        }

        /// <summary>
        /// 获取删除的sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // Expands to Delete From [CRM_FeedbackBill] Where [Code]=@PK_Code. The command must
            // also carry AE_GetPrimaryKeySqlParameters, or @PK_Code has no value. Rows are matched
            // by Code, not Id, so every row sharing this Code is deleted.
            return string.Format("Delete From [CRM_FeedbackBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取关键字的SqlParameter数组
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Code must match the @PK_Code placeholder in AE_GetPrimaryKeySqlString.
            // It is taken from the current mCode, so changing Code before deleting targets the new
            // value.
            return new SqlParameter[] { 
                new SqlParameter("PK_Code", this.mCode)
            };
        }

        /// <summary>
        /// 获取关键字的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            return  @"[Code]=@PK_Code";
        }

        #endregion
    }
}
