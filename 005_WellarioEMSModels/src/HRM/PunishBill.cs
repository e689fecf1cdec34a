/*
 * Holds the header record of a penalty slip as a Bill subclass, with each field mapped to a column
 * of HRM_PunishBill. Attributes on the properties carry the caption, the column length, reference
 * updates and delete checks. The delete checks refuse to remove a customer, user or linkman while
 * an unchecked slip still points at it. AE_GetModelInstance turns a row into a model by filling
 * the inherited audit fields and then the slip's own fields. The insert and delete builders return
 * SQL text together with parameter arrays whose names must match its placeholders. The header is
 * keyed by Code, and OnNewDetail adds one PunishBillDetail line each time a new detail is asked
 * for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// 惩罚单实体数据模型
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_PunishBill", TableDescription = "惩罚单")]
    public class PunishBill : Bill
    {
        #region Model

        /// <summary>
        /// 惩罚主题
        /// </summary>
        private string mTitle = string.Empty;
        /// <summary>
        /// 特征标签
        /// </summary>
        private string mTag = string.Empty;
        /// <summary>
        /// 详细描述
        /// </summary>
        private string mDescription = string.Empty;
        /// <summary>
        /// Holds the handling user's code. The user-picker attribute on DealUserCode names
        /// Acc4DealUserName as its companion name property, so the code and the name travel as a
        /// pair.
        /// </summary>
        private string mDealUserCode = string.Empty;
        /// <summary>
        /// 办理人员名称
        /// </summary>
        private string mAcc4DealUserName = string.Empty;
        /// <summary>
        /// 办理结论
        /// </summary>
        private string mDealDecision = string.Empty;
        /// <summary>
        /// Holds the related customer's code. The name and phone fields that follow are stored in
        /// this table's own columns beside it and are read and written with the slip.
        /// </summary>
        private string mCustomerCode = string.Empty;
        /// <summary>
        /// 相关客户名称
        /// </summary>
        private string mAcc4CustomerName = string.Empty;
        /// <summary>
        /// 相关客户电话
        /// </summary>
        private string mAcc4CustomerPhone = string.Empty;
        /// <summary>
        /// Holds the linkman reference as a string. Its reference attributes match it against the
        /// Id column of CRM_Linkman, where the customer and user references match against a code.
        /// </summary>
        private string mLinkmanId = string.Empty;
        /// <summary>
        /// 相关客户联络人员名称
        /// </summary>
        private string mAcc4LinkmanName = string.Empty;

        #endregion Model

        #region ModelPropoties

        /// <summary>
        /// 相关客户编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“惩罚单”引用当前客户，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(IsAllwaysPushModelWhenBillUnCheck = true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true)]
        public string CustomerCode
        {
            // The delete check tied to this property applies only while the slip's [IsChecked] is
            // '0'. Once a slip is checked, it no longer stops the referenced customer from being
            // deleted.
            get { return this.mCustomerCode; }
            set { this.mCustomerCode = value; }
        }

        /// <summary>
        /// 惩罚主题
        /// </summary>
        [ModelPropertyCommon(ChinaName = "惩罚主题")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        public string Title
        {
            // Title is the only field of this header marked not-null. It also feeds ToString and
            // the focus-item caption, so changing it changes what lists and captions show.
            get { return this.mTitle; }
            set { this.mTitle = value; }
        }

        /// <summary>
        /// 办理结论
        /// </summary>
        [ModelPropertyCommon(ChinaName = "办理结论")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        public string DealDecision
        {
            get { return this.mDealDecision; }
            set { this.mDealDecision = value; }
        }

        /// <summary>
        /// 特征标签
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特征标签")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        public string Tag
        {
            get { return this.mTag; }
            set { this.mTag = value; }
        }

        /// <summary>
        /// 办理人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "办理人员编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“惩罚单”引用当前用户，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(Extend_PropertyName_UserName = "Acc4DealUserName", IsContainEmptyUser = true, IsExcludedLeavedUser = true, IsExcludeLockedUser = true, IsOnlyCurrentShop = false)]
        public string DealUserCode
        {
            // Per its attribute, the picker for this field offers an empty choice, leaves out
            // users who have left or are locked, and is not limited to the current shop.
            get { return this.mDealUserCode; }
            set { this.mDealUserCode = value; }
        }

        /// <summary>
        /// 详细描述
        /// </summary>
        [ModelPropertyCommon(ChinaName = "详细描述")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXMemoEdit()]
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        /// <summary>
        /// 相关客户名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关客户名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerName
        {
            get { return this.mAcc4CustomerName; }
            set { this.mAcc4CustomerName = value; }
        }

        /// <summary>
        /// 相关客户电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关客户电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerPhone
        {
            get { return this.mAcc4CustomerPhone; }
            set { this.mAcc4CustomerPhone = value; }
        }

        /// <summary>
        /// 办理人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "办理人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4DealUserName
        {
            get { return this.mAcc4DealUserName; }
            set { this.mAcc4DealUserName = value; }
        }

        /// <summary>
        /// 相关客户联络人员索引编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关客户联络人员索引编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Linkman", RefFieldName = "Id")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Linkman", RefFieldName = "Id", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“惩罚单”引用当前联络人员，不可删除。")]
        public string LinkmanId
        {
            // Linkman rows are deleted by their Id, so this value is what the delete check on
            // CRM_Linkman compares against.
            get { return this.mLinkmanId; }
            set { this.mLinkmanId = value; }
        }

        /// <summary>
        /// 相关客户联络人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关客户联络人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4LinkmanName
        {
            get { return this.mAcc4LinkmanName; }
            set { this.mAcc4LinkmanName = value; }
        }

        #endregion ModelPropoties

        #region 外部关联对象

        //--暂无

        #endregion 外部关联对象

        #region 构造函数

        public PunishBill() : base()
        {
        }

        #endregion 构造函数

        #region 类属性

        #endregion 类属性

        #region 回调方法

        /// <summary>
        /// Gives the base class the first say. When it refuses, nothing is added and false is
        /// passed back; otherwise exactly one new line is added on each call.
        /// </summary>
        public override bool OnNewDetail()
        {
            // Stopping here keeps Details unchanged when the base check fails, so callers can rely
            // on false meaning no line was added.
            if (!base.OnNewDetail()) return false;

            //--自动生成细节对象
            PunishBillDetail filOne = new PunishBillDetail();
            // DataEditBegin is called on the line before it joins Details. Keep this order so the
            // line is in its edit state before the collection holds it.
            filOne.DataEditBegin();
            this.Details.Add(filOne);

            return true;
        }

        public override string OnBuildEPAFileRootPath()
        {
            // Builds "/业务单据/惩罚单/<yyyy-MM of Sys4CreateTime>/<Code>", so all slips created in the
            // same month share one folder and each slip gets its own subfolder named by its Code.
            return string.Format("/业务单据/{0}/{1}/{2}", "惩罚单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }

        public override string OnBuildUserFocusItemTilte()
        {
            // A slip titled "Late" gives "[惩罚单]Late". An empty Title leaves only the bracketed
            // prefix.
            return string.Format("[{0}]{1}", "惩罚单", this.Title);
        }

        #endregion 回调方法

        #region 自定义方法

        /// <summary>
        /// 自定义ToString方法，可用于下拉列表中显示。
        /// </summary>
        /// <returns>编码,名称</returns>
        public override string ToString()
        {
            // Code "PB01" with Title "Late" gives "PB01/Late", the text a drop-down list shows for
            // this slip.
            return string.Format("{0}/{1}", this.Code, this.Title);
        }

        #endregion 自定义方法

        #region 数据处理相关

        /// <summary>
        /// 获取模型对象实例(DataRow)
        /// </summary>
        /// <param name="dr">数据行(DataRow)</param>
        /// <returns>模型对象实例(DataRow)(DataRow)</returns>
        public static PunishBill AE_GetModelInstance(DataRow dr)
        {
            // The whole mapping sits in one try. A missing column, a DBNull in a cast column or a
            // bad Id string throws, is recorded, and makes the method return null rather than a
            // half-filled model.
            try
            {
                PunishBill model = new PunishBill();
                // Marks the model as an existing row, since its data comes from the database
                // rather than from a new entry.
                model.IsNew = false;
                // The Id is parsed from the column's string form, so the column may hold either a
                // uniqueidentifier or a GUID string.
                model.Id = new Guid(dr["Id"].ToString());
                model.Code = dr["Code"].ToString();
                model.BusiDate = (DateTime)dr["BusiDate"];
                model.ChargeUserCode = dr["ChargeUserCode"].ToString();
                model.Acc4ChargeUserName = dr["Acc4ChargeUserName"].ToString();
                // A null CheckUserCode becomes an empty string. Any other value goes through the
                // converter with null passed as its fallback.
                if (dr["CheckUserCode"] != DBNull.Value) model.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(dr["CheckUserCode"], null);
                else model.CheckUserCode = string.Empty;
                model.Acc4CheckUserName = dr["Acc4CheckUserName"].ToString();
                model.Remark = dr["Remark"].ToString();
                // PrintCounter as Int16 and, further down, ShopCode as int are read through the converter
                // with 0 as the fallback, rather than by the direct casts used for the bool and
                // date columns.
                model.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int16>(dr["PrintCounter"], 0);
                // Direct unboxing casts need a non-null value of exactly the cast type. A DBNull
                // or a different numeric type throws and ends in the catch.
                model.CanUpdate = (bool)dr["CanUpdate"];
                model.CanDelete = (bool)dr["CanDelete"];
                model.IsChecked = (bool)dr["IsChecked"];
                model.Sys4CreateTime = (DateTime)dr["Sys4CreateTime"];
                // Sys4CheckTime is kept as text. DBNull.ToString() is an empty string, so a null
                // check time loads as "".
                model.Sys4CheckTime = dr["Sys4CheckTime"].ToString();
                model.Sys4CreateUserCode = dr["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = dr["Acc4Sys4CreateUserName"].ToString();
                model.Sys4LastUpdateUserCode = dr["Sys4LastUpdateUserCode"].ToString();
                model.Acc4Sys4LastUpdateUserName = dr["Acc4Sys4LastUpdateUserName"].ToString();
                // Sys4Version must come back as a bigint, because unboxing to Int64 fails for any
                // other boxed type.
                model.Sys4Version = (Int64)dr["Sys4Version"];
                model.IsMatchedByPaperBill = (bool)dr["IsMatchedByPaperBill"];
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(dr["ShopCode"], 0);
                model.Sys4ProduceBancCiCode = dr["Sys4ProduceBancCiCode"].ToString();
                model.Sys4ProduceBancCiName = dr["Sys4ProduceBancCiName"].ToString();
                model.Sys4ProduceGroupId = dr["Sys4ProduceGroupId"].ToString();
                model.Sys4ProduceGroupName = dr["Sys4ProduceGroupName"].ToString();
                model.EPAFileRootPath = dr["EPAFileRootPath"].ToString();
                // The slip's own fields are all read with ToString, so a null column loads as an
                // empty string and never as null.
                model.Title = dr["Title"].ToString();
                model.Tag = dr["Tag"].ToString();
                model.Description = dr["Description"].ToString();
                model.DealUserCode = dr["DealUserCode"].ToString();
                model.Acc4DealUserName = dr["Acc4DealUserName"].ToString();
                model.DealDecision = dr["DealDecision"].ToString();
                model.CustomerCode = dr["CustomerCode"].ToString();
                model.Acc4CustomerName = dr["Acc4CustomerName"].ToString();
                model.Acc4CustomerPhone = dr["Acc4CustomerPhone"].ToString();
                model.LinkmanId = dr["LinkmanId"].ToString();
                model.Acc4LinkmanName = dr["Acc4LinkmanName"].ToString();
                // Both status and edit-version columns must be int values that are not null, for
                // the same unboxing reason as Sys4Version.
                model.Sys4CorporateStatus = (Int32)dr["Sys4CorporateStatus"];
                model.Sys4EditVersion = (Int32)dr["Sys4EditVersion"];

                return model;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_PunishBill.AE_GetModelInstance");
                // Callers get null, not an exception, and must check for it; the error itself is
                // only recorded.
                return null;
            }
        }

        /// <summary>
        /// 获取模型对象实例(DataTable)
        /// </summary>
        /// <param name="table">表(DataTable)</param>
        /// <returns>模型对象实例(DataTable)(ArrayList)</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            // Each row goes through the single-row overload, whose own catch turns a bad row into
            // a null, which is left out. This outer catch only sees
            // errors such as a null table.
            try
            {
                System.Collections.ArrayList r = new System.Collections.ArrayList();

                foreach (DataRow dr in table.Rows)
                {
                    if (AE_GetModelInstance(dr) is PunishBill item) r.Add(item);
                }

                return r;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_PunishBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获取模型对象实例(DataTable)
        /// </summary>
        /// <param name="table">表(DataTable)</param>
        /// <returns>模型对象实例(DataTable)(IList)</returns>
        public static IList<PunishBill> AE_GetModelInstanceIList(DataTable table)
        {
            // Works like the ArrayList overload but typed. A row that fails to map is left out.
            try
            {
                IList<PunishBill> r = new List<PunishBill>();

                foreach (DataRow dr in table.Rows)
                {
                    if (AE_GetModelInstance(dr) is PunishBill item) r.Add(item);
                }

                return r;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_PunishBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取数据库插入SQL字符串
        /// </summary>
        /// <returns>数据库插入SQL字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders run in the same order, 39 of each. Every
            // placeholder must have a parameter of the same name in AE_GetInsertSqlParameters, or
            // the command fails when run.
            return "INSERT INTO [HRM_PunishBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[EPAFileRootPath],[Title],[Tag],[Description],[DealUserCode],[Acc4DealUserName],[DealDecision],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[LinkmanId],[Acc4LinkmanName],[Sys4CorporateStatus],[Sys4EditVersion]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@EPAFileRootPath,@Title,@Tag,@Description,@DealUserCode,@Acc4DealUserName,@DealDecision,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@LinkmanId,@Acc4LinkmanName,@Sys4CorporateStatus,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取数据库插入SQL参数集合
        /// </summary>
        /// <returns>数据库插入SQL参数集合</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come straight from the backing fields, with creation time and version taken
            // from the _sys4…Var fields. CheckUserCode is sent as DBNull.Value when null, because
            // a parameter whose Value is null is treated as not supplied.
            return new SqlParameter[] 
            {
                new SqlParameter("Id", this.mId),
                new SqlParameter("Code", this.mCode),
                new SqlParameter("BusiDate", this.mBusiDate),
                new SqlParameter("ChargeUserCode", this.mChargeUserCode),
                new SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),
                (mCheckUserCode == null ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", this.mCheckUserCode)),
                new SqlParameter("Acc4CheckUserName", this.mAcc4CheckUserName),
                new SqlParameter("Remark", this.mRemark),
                new SqlParameter("PrintCounter", this.mPrintCounter),
                new SqlParameter("CanUpdate", this.mCanUpdate),
                new SqlParameter("CanDelete", this.mCanDelete),
                new SqlParameter("IsChecked", this.mIsChecked),
                new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                new SqlParameter("Sys4CheckTime", this.mSys4CheckTime),
                new SqlParameter("Sys4CreateUserCode", this.mSys4CreateUserCode),
                new SqlParameter("Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName),
                new SqlParameter("Sys4LastUpdateUserCode", this.mSys4LastUpdateUserCode),
                new SqlParameter("Acc4Sys4LastUpdateUserName", this.mAcc4Sys4LastUpdateUserName),
                new SqlParameter("Sys4Version", this.mSys4Version),
                new SqlParameter("IsMatchedByPaperBill", this.mIsMatchedByPaperBill),
                new SqlParameter("ShopCode", this.mShopCode),
                new SqlParameter("Sys4ProduceBancCiCode", this.mSys4ProduceBancCiCode),
                new SqlParameter("Sys4ProduceBancCiName", this.mSys4ProduceBancCiName),
                new SqlParameter("Sys4ProduceGroupId", this.mSys4ProduceGroupId),
                new SqlParameter("Sys4ProduceGroupName", this.mSys4ProduceGroupName),
                new SqlParameter("EPAFileRootPath", this.mEPAFileRootPath),
                new SqlParameter("Title", this.mTitle),
                new SqlParameter("Tag", this.mTag),
                new SqlParameter("Description", this.mDescription),
                new SqlParameter("DealUserCode", this.mDealUserCode),
                new SqlParameter("Acc4DealUserName", this.mAcc4DealUserName),
                new SqlParameter("DealDecision", this.mDealDecision),
                new SqlParameter("CustomerCode", this.mCustomerCode),
                new SqlParameter("Acc4CustomerName", this.mAcc4CustomerName),
                new SqlParameter("Acc4CustomerPhone", this.mAcc4CustomerPhone),
                new SqlParameter("LinkmanId", this.mLinkmanId),
                new SqlParameter("Acc4LinkmanName", this.mAcc4LinkmanName),
                new SqlParameter("Sys4CorporateStatus", this.mSys4CorporateStatus),
                new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
        }

        /// <summary>
        /// 获取数据库删除SQL字符串
        /// </summary>
        /// <returns>数据库删除SQL字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Gives "Delete From [HRM_PunishBill] Where [Code]=@PK_Code". It must run with
            // AE_GetPrimaryKeySqlParameters, and it removes only header rows, not rows of
            // HRM_PunishBillDetail.
            return string.Format("Delete From [HRM_PunishBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取数据库主键SQL参数集合
        /// </summary>
        /// <returns>数据库主键SQL参数集合</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The header is keyed by Code, not Id. A Code shared by several rows would make one
            // delete remove all of them.
            return new SqlParameter[] 
            {
                new SqlParameter("PK_Code", this.mCode)
            };
        }

        /// <summary>
        /// 获取数据库主键SQL字符串
        /// </summary>
        /// <returns>数据库主键SQL字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The PK_ prefix gives this placeholder a name apart from the @Code used by the insert
            // statement.
            return "[Code]=@PK_Code";
        }

        #endregion 数据处理相关
    }
}
