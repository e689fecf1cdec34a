/*
 * Maps a problem-report bill between the PPM_ProblemBill table and an object that extends Bill.
 * Rows come in through the single-row AE_GetModelInstance, which fills the inherited bill fields
 * and the report's own fields from named columns; the two table overloads call it once per row.
 * Going out, AE_GetInsertSqlString and AE_GetInsertSqlParameters together make one parameterised
 * insert whose placeholders are matched by name. The delete statement is keyed on Code and needs
 * the parameter from AE_GetPrimaryKeySqlParameters. OnNewDetail appends a ProblemBillDetail
 * already in edit mode, and the path builder files attachments under the creation month and the
 * bill code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalsalia;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using System.ComponentModel;
using Newtonsoft.Json;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// ProblemBill:实体类 - 问题单实体对象
    /// </summary> 
    [Serializable]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [ModelData(DatabaseAppName="Wellario.EMS.Models", TableName="PPM_ProblemBill", TableDescription="问题单")]
    public class ProblemBill : Bill
    {
        #region 静态字段、构造函数
        /// <summary>
        /// Builds an empty bill; every field below starts at its initializer, so strings are empty
        /// and both amounts are 0.00 until set or loaded.
        /// </summary>
        public ProblemBill()
        { }
        #endregion

        #region Model属性
        /// <summary>
        /// Backing field for the summary; its attributes mark it required with a 100-character
        /// limit and make it the field focused when inserting.
        /// </summary>
        private string mTitle = string.Empty;
        /// <summary>
        /// Title:标题属性
        /// </summary> 
        [ModelPropertyCommon(ChinaName="问题概要")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength=100)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert=true)]
        [EMSModelEditControl4DXTextEdit()]
        public string Title
        {
            get { return mTitle; }
            set { mTitle = value; }
        }

        /// <summary>
        /// Holds an enum item code; the edit control lists the PPM_ProblemStyle items with no empty
        /// choice, and the delete-check attribute names BDC_EnumItem with the condition
        /// [IsChecked]='0'.
        /// </summary>
        private string mStyleEnumItemCode = string.Empty;
        /// <summary>
        /// StyleEnumItemCode:问题类型编码属性
        /// </summary> 
        [ModelPropertyCommon(ChinaName="问题类型")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="BDC_EnumItem", CheckConditions="[IsChecked]='0'"
            , Reason4NotAllowedDelete="尚有未审核的问题单引用当前配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode="PPM_ProblemStyle", IsContainEmpty=false)]
        public string StyleEnumItemCode
        {
            get { return mStyleEnumItemCode; }
            set { mStyleEnumItemCode = value; }
        }

        private string mReason = string.Empty;
        /// <summary>
        /// Reason:问题原因属性
        /// </summary> 
        [ModelPropertyCommon(ChinaName="问题原因")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength=100)]
        [EMSModelEditControl4DXTextEdit()]
        public string Reason
        {
            get { return mReason; }
            set { mReason = value; }
        }

        private string mDescription = string.Empty;
        /// <summary>
        /// Description:详细说明属性
        /// </summary> 
        [ModelPropertyCommon(ChinaName="详细说明")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength=500)]
        [EMSModelEditControl4DXMemoEdit()]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        /// <summary>
        /// Optional link to a work order by its code; unlike the fields above, its data attribute
        /// does not set IsAllowNull=false, and its delete-check attribute names PPM_JobBill.
        /// </summary>
        private string mJobBillCode = string.Empty;
        /// <summary>
        /// JobBillCode:相关工单编号属性
        /// </summary> 
        [ModelPropertyCommon(ChinaName="相关工单编号")]
        [ModelPropertyData(DefaultValue="", DataLength=100)]
        [EMSModelPropertyRefDeleteCheck(RefTableName="PPM_JobBill"
            , Reason4NotAllowedDelete="尚有问题单引用当前工作单，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin=true)]
        [EMSModelEditControl4DXTextEdit()]
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }

        /// <summary>
        /// The edit control allows negative values with two decimal places; the mapper casts the
        /// column straight to decimal, so a NULL in this column makes the whole row fail to load.
        /// </summary>
        private decimal mLosingAmount = 0.00M;
        /// <summary>
        /// LosingAmount:损失金额属性
        /// </summary> 
        [ModelPropertyCommon(ChinaName="损失金额")]
        [ModelPropertyData(DefaultValue=0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative=true, Precision=2)]
        public decimal LosingAmount
        {
            get { return mLosingAmount; }
            set { mLosingAmount = value; }
        }

        /// <summary>
        /// The company's share of the loss, with the same editing rules as LosingAmount; no code
        /// here compares the two amounts.
        /// </summary>
        private decimal mCompanyBurden = 0.00M;
        /// <summary>
        /// CompanyBurden:损失金额（公司承担）属性
        /// </summary> 
        [ModelPropertyCommon(ChinaName="损失金额（公司承担）")]
        [ModelPropertyData(DefaultValue=0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative=true, Precision=2)]
        public decimal CompanyBurden
        {
            get { return mCompanyBurden; }
            set { mCompanyBurden = value; }
        }

        private string mConclusion = string.Empty;
        /// <summary>
        /// Conclusion:处理结论属性
        /// </summary> 
        [ModelPropertyCommon(ChinaName="处理结论")]
        [ModelPropertyData(DefaultValue="", DataLength=500)]
        [EMSModelEditControl4DXMemoEdit()]
        public string Conclusion
        {
            get { return mConclusion; }
            set { mConclusion = value; }
        }
        #endregion

        #region 显示方法
        public override string ToString()
        {
            // Joins code, reason and remark with slashes, so Code "P001", Reason "jam" and an
            // empty Remark give "P001/jam/".
            return string.Format("{0}/{1}/{2}", this.Code, this.Reason, this.Remark);
        }
        #endregion 

        #region EPA文件管理树
        public override string OnBuildEPAFileRootPath()
        {
            // The folder is built from fixed text, the creation month in yyyy-MM form and the bill
            // code, so bill "P001" lands in "/业务单据/问题单/<year-month>/P001"; changing Code or
            // Sys4CreateTime changes the path.
            return string.Format("/业务单据/{0}/{1}/{2}", "问题单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }
        public override string OnBuildUserFocusItemTilte()
        {
            // Prefixes the bracketed bill kind to the title, so a title "jam" gives "[问题单]jam".
            return string.Format("[{0}]{1}", "问题单", this.Title);
        }
        #endregion

        #region 数据操作

        public override bool OnNewDetail()
        {
            // The base class gets to refuse first; when it returns false no detail is added and
            // false is passed on.
            if (!base.OnNewDetail()) return false;
            ProblemBillDetail detail = new ProblemBillDetail();
            // The detail is put into edit mode before it joins Details, so it enters the
            // collection already editable.
            detail.DataEditBegin();
            this.Details.Add(detail);
            return true;
        }
        #endregion

        #region 数据操作方法-数据映射

        public static ProblemBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                ProblemBill model = new ProblemBill();
                // Marks the object as loaded from storage rather than newly created.
                model.IsNew = false;
                // The Id column is read as text and parsed; text that is not a GUID throws and
                // sends the row to the catch below.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                // Direct casts like this one throw on DBNull or on a value of another type, and
                // any throw makes the method return null for the whole row.
                model.BusiDate = (DateTime)row["BusiDate"];
                model.ChargeUserCode = row["ChargeUserCode"].ToString();
                model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL CheckUserCode is turned into an empty string rather than null, so after
                // loading the field is never null.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    model.CheckUserCode = string.Empty;
                }
                else
                {
                    model.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);
                }
                model.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                model.Remark = row["Remark"].ToString();
                model.PrintCounter = DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                model.CanUpdate = (bool)row["CanUpdate"];
                model.CanDelete = (bool)row["CanDelete"];
                model.IsChecked = (bool)row["IsChecked"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // The check time is kept as text; a NULL column becomes an empty string through
                // ToString.
                model.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                model.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                model.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing needs the exact stored type, so this column must arrive as Int64; an
                // Int32 value here would throw, just as Sys4EditVersion and Sys4CorporateStatus
                // below must arrive as Int32.
                model.Sys4Version = (Int64)row["Sys4Version"];
                model.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                model.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                model.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                model.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                model.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                model.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                model.Title = row["Title"].ToString();
                model.Description = row["Description"].ToString();
                model.Reason = row["Reason"].ToString();
                model.JobBillCode = row["JobBillCode"].ToString();
                model.StyleEnumItemCode = row["StyleEnumItemCode"].ToString();
                model.LosingAmount = (decimal)row["LosingAmount"];
                model.CompanyBurden = (decimal)row["CompanyBurden"];
                model.Conclusion = row["Conclusion"].ToString();
                model.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                model.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];

                return model;
            }
            catch (Exception ex)
            {
                // Any failure is logged under this method name and reported as null, so callers
                // must check for null instead of catching.
                ExceptionHelper.RecordException(ex, "PPM_ProblemBill.AE_GetModelInstance");
                return null;
            }
        }


        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList aryTable= new ArrayList();
                // Each row goes through the single-row mapper, which returns null on failure, so a
                // bad row is left out and the rest still load.
                foreach (DataRow currentRow in table.Rows)
                {
                    if (ProblemBill.AE_GetModelInstance(currentRow) is ProblemBill item) aryTable.Add(item);
                }
                return aryTable;
            }
            catch (Exception ex)
            {
                // Reached if the table itself is null or the loop throws; the whole list is then
                // dropped and null returned.
                ExceptionHelper.RecordException(ex, "PPM_ProblemBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        public static IList<ProblemBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload but typed; a failed row is again left
                // out here.
                IList<ProblemBill> iList_Model = new List<ProblemBill>();
                foreach (DataRow currentRow in table.Rows)
                {
                    if (ProblemBill.AE_GetModelInstance(currentRow) is ProblemBill item) iList_Model.Add(item);
                }
                return iList_Model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProblemBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 数据操作方法-生成SQL
        public override string AE_GetInsertSqlString()
        {
            // Each @name placeholder must match a parameter name from AE_GetInsertSqlParameters;
            // adding a column means adding it here and there, or the insert fails on a missing or
            // extra parameter.
            return  @"INSERT INTO [PPM_ProblemBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[Title],[Description],[Reason],[JobBillCode],[StyleEnumItemCode],[LosingAmount],[CompanyBurden],[Conclusion],[EPAFileRootPath],[Sys4EditVersion],[Sys4CorporateStatus]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@Title,@Description,@Reason,@JobBillCode,@StyleEnumItemCode,@LosingAmount,@CompanyBurden,@Conclusion,@EPAFileRootPath,@Sys4EditVersion,@Sys4CorporateStatus)";
        }
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the backing fields, not the properties, and they follow the same
            // column order as the insert text.
            return new SqlParameter[] {
                    new SqlParameter("Id", mId)
                    , new SqlParameter("Code", mCode)
                    , new SqlParameter("BusiDate", mBusiDate)
                    , new SqlParameter("ChargeUserCode", mChargeUserCode)
                    , new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName)
                    , mCheckUserCode==null ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", mCheckUserCode)
                    , new SqlParameter("Acc4CheckUserName", mAcc4CheckUserName)
                    , new SqlParameter("Remark", mRemark)
                    , new SqlParameter("PrintCounter", mPrintCounter)
                    , new SqlParameter("CanUpdate", mCanUpdate)
                    , new SqlParameter("CanDelete", mCanDelete)
                    , new SqlParameter("IsChecked", mIsChecked)
                    , new SqlParameter("Sys4CreateTime", mSys4CreateTime)
                    , new SqlParameter("Sys4CheckTime", mSys4CheckTime)
                    , new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode)
                    , new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName)
                    , new SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode)
                    , new SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName)
                    , new SqlParameter("Sys4Version", mSys4Version)
                    , new SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill)
                    , new SqlParameter("ShopCode", mShopCode)
                    , new SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode)
                    , new SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName)
                    , new SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId)
                    , new SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName)
                    , new SqlParameter("Title", mTitle)
                    , new SqlParameter("Description", mDescription)
                    , new SqlParameter("Reason", mReason)
                    , new SqlParameter("JobBillCode", mJobBillCode)
                    , new SqlParameter("StyleEnumItemCode", mStyleEnumItemCode)
                    , new SqlParameter("LosingAmount", mLosingAmount)
                    , new SqlParameter("CompanyBurden", mCompanyBurden)
                    , new SqlParameter("Conclusion", mConclusion)
                    , new SqlParameter("EPAFileRootPath", mEPAFileRootPath)
                    , new SqlParameter("Sys4EditVersion", mSys4EditVersion)
                    , new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus)
                };
        }
        public override string AE_GetDeleteSqlString()
        {
            // Deletion is keyed on Code, not Id; the @PK_Code placeholder comes from
            // AE_GetPrimaryKeySqlString and has no value unless the parameter from
            // AE_GetPrimaryKeySqlParameters is supplied with this statement.
            string strSql = string.Format(@"Delete From [PPM_ProblemBill] Where {0}", AE_GetPrimaryKeySqlString());
            return strSql;
        }
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter name must stay "PK_Code" so that it matches the @PK_Code placeholder
            // in the key condition.
            return new SqlParameter[] { new SqlParameter("PK_Code", mCode) };
        }
        public override string AE_GetPrimaryKeySqlString()
        {
            return @"[Code]=@PK_Code";
        }
        #endregion
    }
}
