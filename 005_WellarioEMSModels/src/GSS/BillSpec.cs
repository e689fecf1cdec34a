/*
 * Holds one row of the GSS_BillSpec table as an object: text codes and names plus a set of
 * true/false switches, each kept in a private field behind a plain property. Rows come in through
 * AE_GetModelInstance, which copies every column into a fresh instance flagged as not new. The
 * DataTable overloads call it once per row and keep only the rows that converted. For writing
 * back, AE_GetInsertSqlString and AE_GetInsertSqlParameters must be used together, as must
 * AE_GetDeleteSqlString and AE_GetPrimaryKeySqlParameters: the SQL text only names placeholders,
 * and the arrays supply their values. The class and property attributes carry table, caption,
 * default and length metadata for the data layer.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Dalsalia.Data;
using Dalsalia.GTException;
using System.Data.SqlClient;
using System.Data.OleDb;
using Dalsalia.Data.Attributes;


namespace Wellario.EMS.Models.GSS {

    /// <summary>
    /// 单据配置 的数据模型类
    /// </summary>
    [EMSModelClassOperate(IsNotAllowedInsert = true,IsNotAllowedDelete = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_BillSpec", TableDescription = "单据配置")]
    [Serializable]
    public class BillSpec : EMSModelEditable {

        /// <summary>
        /// Leaves every field at its initializer, so an instance that was never loaded has empty
        /// strings and the Boolean defaults set below. AE_GetModelInstance builds on this
        /// constructor and then overwrites each field from the row.
        /// </summary>
        public BillSpec() : base() { }

        /// <summary>
        /// Returns the bill name, so string formatting and list displays show Name. For an instance
        /// that was never loaded this is the empty string, not null.
        /// </summary>
        public override String ToString() {
            return mName;
        }

        #region //Code
        /// <summary>
        /// Starts as an empty string rather than null, so an unloaded instance still sends text as
        /// the Code insert parameter unless the setter is given null. When loaded, the value comes
        /// from the Code column through ToString.
        /// </summary>
        private String mCode = string.Empty;
        /// <summary>
        /// 配置编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "配置编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public String Code {
            get { return mCode; }
            set { mCode = value; }
        }
        #endregion

        #region //AllowChangeChargeUser
        /// <summary>
        /// Defaults to true, matching its DefaultValue attribute. Like every Boolean field here, it
        /// is read from the row with a direct cast, so the initial value only lasts until
        /// AE_GetModelInstance overwrites it.
        /// </summary>
        private Boolean mAllowChangeChargeUser = true;
        /// <summary>
        /// 是否允许变更经手人
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否允许变更经手人")]
        [ModelPropertyData(DefaultValue = true)]
        public Boolean AllowChangeChargeUser {
            get { return mAllowChangeChargeUser; }
            set { mAllowChangeChargeUser = value; }
        }
        #endregion

        #region //AllowNotChargeOneToUpdate
        private Boolean mAllowNotChargeOneToUpdate = true;
        /// <summary>
        /// 允许非经手人更新
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "允许非经手人更新")]
        [ModelPropertyData(DefaultValue = true)]
        public Boolean AllowNotChargeOneToUpdate {
            get { return mAllowNotChargeOneToUpdate; }
            set { mAllowNotChargeOneToUpdate = value; }
        }
        #endregion

        #region //AllowNotCreateOneToUpdate
        private Boolean mAllowNotCreateOneToUpdate = true;
        /// <summary>
        /// 允许非创建人更新
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "允许非创建人更新")]
        [ModelPropertyData(DefaultValue = true)]
        public Boolean AllowNotCreateOneToUpdate {
            get { return mAllowNotCreateOneToUpdate; }
            set { mAllowNotCreateOneToUpdate = value; }
        }
        #endregion

        #region //AllowPrint
        private Boolean mAllowPrint = true;
        /// <summary>
        /// 允许打印
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "允许打印")]
        [ModelPropertyData(DefaultValue = true)]
        public Boolean AllowPrint {
            get { return mAllowPrint; }
            set { mAllowPrint = value; }
        }
        #endregion

        #region //AllowSameOneChargeAndCheck
        private Boolean mAllowSameOneChargeAndCheck = true;
        /// <summary>
        /// 允许经手和审核为同一个人
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "允许经手和审核为同一个人")]
        [ModelPropertyData(DefaultValue = true)]
        public Boolean AllowSameOneChargeAndCheck {
            get { return mAllowSameOneChargeAndCheck; }
            set { mAllowSameOneChargeAndCheck = value; }
        }
        #endregion

        #region //AllowSameOneCreateAndCheck
        private Boolean mAllowSameOneCreateAndCheck = true;
        /// <summary>
        /// 允许创建和审核为同一个人
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "允许创建和审核为同一个人")]
        [ModelPropertyData(DefaultValue = true)]
        public Boolean AllowSameOneCreateAndCheck {
            get { return mAllowSameOneCreateAndCheck; }
            set { mAllowSameOneCreateAndCheck = value; }
        }
        #endregion

        #region //AllowShowTipForToCheckAfterInsert
        /// <summary>
        /// One of seven switches that start as false. The others are HasDetailItems,
        /// NewByOthersForm, IsAllowInsertInBase, NeedBeCheckedWhenQMJZ, IsEnableChainDataEditCheck
        /// and CanIASUnit. In each case the initializer matches the DefaultValue in the attribute.
        /// </summary>
        private Boolean mAllowShowTipForToCheckAfterInsert = false;
        /// <summary>
        /// 单据创建后提示审核过账
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "单据创建后提示审核过账")]
        [ModelPropertyData(DefaultValue = false)]
        public Boolean AllowShowTipForToCheckAfterInsert {
            get { return mAllowShowTipForToCheckAfterInsert; }
            set { mAllowShowTipForToCheckAfterInsert = value; }
        }
        #endregion

        #region //CoderRule
        /// <summary>
        /// Its data attribute declares DataLength 50, half that of the other string columns in this
        /// class. The setter does not check length, so a longer value reaches the insert parameter
        /// unchanged.
        /// </summary>
        private String mCoderRule = string.Empty;
        /// <summary>
        /// 编码规则
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "编码规则")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 50)]
        public String CoderRule {
            get { return mCoderRule; }
            set { mCoderRule = value; }
        }
        #endregion

        #region //Id 已继承，此处不必再声明。
        #endregion

        #region //FullCode
        private String mFullCode = string.Empty;
        /// <summary>
        /// 单据类型编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "单据类型编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public String FullCode {
            get { return mFullCode; }
            set { mFullCode = value; }
        }
        #endregion

        #region //FunctionModel
        private String mFunctionModel = string.Empty;
        /// <summary>
        /// 功能模块
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "功能模块")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public String FunctionModel {
            get { return mFunctionModel; }
            set { mFunctionModel = value; }
        }
        #endregion

        #region //HasDetailItems
        private Boolean mHasDetailItems = false;
        /// <summary>
        /// 拥有明细
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "拥有明细")]
        [ModelPropertyData(DefaultValue = false)]
        public Boolean HasDetailItems {
            get { return mHasDetailItems; }
            set { mHasDetailItems = value; }
        }
        #endregion

        #region //IsDeleted 已继承，此处不必再声明。
        #endregion

        #region //IsNewByModel 已继承，此处不必再声明。
        #endregion

        #region //Name
        /// <summary>
        /// Also the value ToString returns, so changing Name changes how the instance prints.
        /// </summary>
        private String mName = string.Empty;
        /// <summary>
        /// 单据名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "单据名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public String Name {
            get { return mName; }
            set { mName = value; }
        }
        #endregion

        #region //NewByOthersForm
        private Boolean mNewByOthersForm = false;
        /// <summary>
        /// 外部新建
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "外部新建")]
        [ModelPropertyData(DefaultValue = false)]
        public Boolean NewByOthersForm {
            get { return mNewByOthersForm; }
            set { mNewByOthersForm = value; }
        }
        #endregion

        #region //SupportPrint
        private Boolean mSupportPrint = true;
        /// <summary>
        /// 支持打印
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "支持打印")]
        [ModelPropertyData(DefaultValue = true)]
        public Boolean SupportPrint {
            get { return mSupportPrint; }
            set { mSupportPrint = value; }
        }
        #endregion

        #region //VersionConditions
        /// <summary>
        /// Unlike Code, FullCode, FunctionModel, Name and CoderRule, its data attribute leaves out
        /// IsAllowNull = false.
        /// </summary>
        private String mVersionConditions = string.Empty;
        /// <summary>
        /// 版本适用
        /// </summary> 
        [ModelPropertyCommonAttribute(ChinaName = "版本适用")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public String VersionConditions {
            get { return mVersionConditions; }
            set { mVersionConditions = value; }
        }

        #endregion

        #region //IsUseInShop
        private Boolean mIsUseInShop = true;
        /// <summary>
        ///  门店使用
        /// </summary> 
        [ModelPropertyCommonAttribute(ChinaName = "门店使用")]
        [ModelPropertyData(DefaultValue = true)]
        public Boolean IsUseInShop {
            get { return mIsUseInShop; }
            set { mIsUseInShop = value; }
        }

        #endregion

        #region //IsUseInBase
        private Boolean mIsUseInBase = true;
        /// <summary>
        ///  总部使用
        /// </summary> 
        [ModelPropertyCommonAttribute(ChinaName = "总部使用")]
        [ModelPropertyData(DefaultValue = true)]
        public Boolean IsUseInBase {
            get { return mIsUseInBase; }
            set { mIsUseInBase = value; }
        }

        #endregion

        #region //IsAllowInsertInBase
        private Boolean mIsAllowInsertInBase = false;
        /// <summary>
        ///  总部新建
        /// </summary> 
        [ModelPropertyCommonAttribute(ChinaName = "总部新建")]
        [ModelPropertyData(DefaultValue = false)]
        public Boolean IsAllowInsertInBase {
            get { return mIsAllowInsertInBase; }
            set { mIsAllowInsertInBase = value; }
        }

        #endregion

        #region //NeedBeCheckedWhenQMJZ
        private Boolean mNeedBeCheckedWhenQMJZ = false;
        /// <summary>
        ///  期末结账时检查
        /// </summary> 
        [ModelPropertyCommonAttribute(ChinaName = "期末结账时检查")]
        [ModelPropertyData(DefaultValue = false)]
        public Boolean NeedBeCheckedWhenQMJZ {
            get { return mNeedBeCheckedWhenQMJZ; }
            set { mNeedBeCheckedWhenQMJZ = value; }
        }

        #endregion

        #region //IsEnableChainDataEditCheck
        private Boolean mIsEnableChainDataEditCheck = false;
        /// <summary>
        ///  数据编辑检查
        /// </summary> 
        [ModelPropertyCommonAttribute(ChinaName = "数据编辑检查")]
        [ModelPropertyData(DefaultValue = false)]
        public Boolean IsEnableChainDataEditCheck {
            get { return mIsEnableChainDataEditCheck; }
            set { mIsEnableChainDataEditCheck = value; }
        }

        #endregion

        #region //mCanIASUnit
        private Boolean mCanIASUnit = false;
        /// <summary>
        ///  是否支持独立核算
        /// </summary> 
        [ModelPropertyCommonAttribute(ChinaName = "是否支持独立核算")]
        [ModelPropertyData(DefaultValue = false)]
        public Boolean CanIASUnit {
            get { return mCanIASUnit; }
            set { mCanIASUnit = value; }
        }
        #endregion

        #region //由此DataRow得到模型实例。假设此DataRow只有一行。
        /// <summary>
        /// 由此DataRow得到模型实例。假设此DataRow只有一行。
        /// </summary>
        /// <param name="row">包含字段数据的DataRow</param>
        /// <returns>返回模型实例</returns>
        public static BillSpec AE_GetModelInstance(DataRow row) {
            // Any failure in this block lands in the catch, so the caller gets null instead of an
            // exception. Causes include a missing column (the indexer throws ArgumentException), a
            // DBNull or non-bool cell in a Boolean column (InvalidCastException), an Id that is
            // not a GUID string (FormatException) or a null row.
            try {
                BillSpec tempInstance = new BillSpec();
                // Marks the instance as not new, since its values come from an existing row rather
                // than from constructor defaults.
                tempInstance.IsNew = false;
                // String columns go through ToString, so a DBNull cell becomes an empty string
                // instead of failing. For example, a NULL Code gives Code == "".
                tempInstance.Code = row["Code"].ToString();
                tempInstance.FullCode = row["FullCode"].ToString();
                tempInstance.FunctionModel = row["FunctionModel"].ToString();
                tempInstance.Name = row["Name"].ToString();
                tempInstance.CoderRule = row["CoderRule"].ToString();
                // Boolean columns are unboxed with a direct cast, so the cell must hold a bool. A
                // DBNull, or an integer 1, throws InvalidCastException, and then the whole row
                // yields null rather than a partly filled instance.
                tempInstance.NeedBeCheckedWhenQMJZ = (Boolean)row["NeedBeCheckedWhenQMJZ"];
                tempInstance.HasDetailItems = (Boolean)row["HasDetailItems"];
                tempInstance.NewByOthersForm = (Boolean)row["NewByOthersForm"];
                tempInstance.AllowSameOneCreateAndCheck = (Boolean)row["AllowSameOneCreateAndCheck"];
                tempInstance.AllowSameOneChargeAndCheck = (Boolean)row["AllowSameOneChargeAndCheck"];
                tempInstance.AllowShowTipForToCheckAfterInsert = (Boolean)row["AllowShowTipForToCheckAfterInsert"];
                tempInstance.AllowNotCreateOneToUpdate = (Boolean)row["AllowNotCreateOneToUpdate"];
                tempInstance.AllowNotChargeOneToUpdate = (Boolean)row["AllowNotChargeOneToUpdate"];
                tempInstance.AllowChangeChargeUser = (Boolean)row["AllowChangeChargeUser"];
                tempInstance.SupportPrint = (Boolean)row["SupportPrint"];
                tempInstance.AllowPrint = (Boolean)row["AllowPrint"];
                tempInstance.VersionConditions = row["VersionConditions"].ToString();
                tempInstance.IsUseInShop = (Boolean)row["IsUseInShop"];
                tempInstance.IsUseInBase = (Boolean)row["IsUseInBase"];
                tempInstance.IsAllowInsertInBase = (Boolean)row["IsAllowInsertInBase"];
                // Id goes through ToString and the Guid string constructor. A stored Guid
                // round-trips through its hyphenated text form. A DBNull cell gives an empty
                // string, which the constructor rejects with FormatException.
                tempInstance.Id = new Guid(row["Id"].ToString());
                tempInstance.IsEnableChainDataEditCheck = (Boolean)row["IsEnableChainDataEditCheck"];
                tempInstance.CanIASUnit = (Boolean)row["CanIASUnit"];
                return tempInstance;
            } catch (Exception E) {
                // The context string names the table and method, so the recorded exception can be
                // traced to this conversion; the method then returns null.
                ExceptionHelper.RecordException(E, "GSS_BillSpec.AE_GetModelInstance");
                return null;
            }
        }
        #endregion

        #region //由DataTable得到模型实例列表。假设此DataTable的每一行都是这个类的一个实例。
        /// <summary>
        /// 由DataTable得到模型实例列表。假设此DataTable的每一行都是这个类的一个实例。
        /// </summary>
        /// <param name="table">包含数据的DataTable</param>
        /// <returns>返回模型实例列表</returns>
        public static ArrayList AE_GetModelInstance(DataTable table) {
            // Rows that AE_GetModelInstance turns into null are dropped, so the list can be
            // shorter than table.Rows; for example, 5 rows with one NULL Boolean give 4 items. An
            // empty table gives an empty list. Only a failure outside the per-row call, such as a
            // null table, reaches the catch and returns null.
            try {
                ArrayList items = new ArrayList();
                foreach (DataRow row in table.Rows) {
                    // The is-pattern both skips the null from a failed row and confirms the item
                    // is a BillSpec before it goes into the untyped ArrayList.
                    if (AE_GetModelInstance(row) is BillSpec item) items.Add(item);
                }
                return items;
            } catch (Exception E) {
                ExceptionHelper.RecordException(E, "GSS_BillSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        #endregion

        #region //由DataTable得到模型泛型列表。假设此DataTable的每一行都是这个类的一个实例。
        /// <summary>
        /// 由DataTable得到模型泛型列表。假设此DataTable的每一行都是这个类的一个实例。
        /// </summary>
        /// <param name="table">包含数据的DataTable</param>
        /// <returns>返回模型泛型列表</returns>
        public static IList<BillSpec> AE_GetModelInstanceIList(DataTable table) {
            // Same per-row conversion and skipping as the ArrayList overload, but typed. Callers
            // must handle two different results: null for a null table, and an empty list for a
            // table with no rows.
            try {
                IList<BillSpec> items = new List<BillSpec>();
                foreach (DataRow row in table.Rows) {
                    if (AE_GetModelInstance(row) is BillSpec item) items.Add(item);
                }
                return items;
            } catch (Exception E) {
                ExceptionHelper.RecordException(E, "GSS_BillSpec.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region //插入语句
        /// <summary>
        /// 根据本实例的属性得到一个插入语句。
        /// </summary>
        /// <returns>同主键SqlParameter数组类型的值包括在返回值内。</returns>
        public override String AE_GetInsertSqlString() {
            // Lists 23 columns and 23 placeholders in the same order, and all values travel as
            // parameters, so the text itself never changes. A new property must also be added
            // here, in AE_GetInsertSqlParameters and in AE_GetModelInstance, or its column is
            // neither saved nor loaded.
            return "INSERT INTO [GSS_BillSpec] "+
                "([Code],[FullCode],[FunctionModel],[Name],[CoderRule],[NeedBeCheckedWhenQMJZ],[HasDetailItems],[NewByOthersForm],[AllowSameOneCreateAndCheck],[AllowSameOneChargeAndCheck],[AllowShowTipForToCheckAfterInsert],[AllowNotCreateOneToUpdate],[AllowNotChargeOneToUpdate],[AllowChangeChargeUser],[SupportPrint],[AllowPrint],[VersionConditions],[IsUseInShop],[IsUseInBase],[IsAllowInsertInBase],[Id],[IsEnableChainDataEditCheck],[CanIASUnit]) "+
                "VALUES "+
                "(@Code,@FullCode,@FunctionModel,@Name,@CoderRule,@NeedBeCheckedWhenQMJZ,@HasDetailItems,@NewByOthersForm,@AllowSameOneCreateAndCheck,@AllowSameOneChargeAndCheck,@AllowShowTipForToCheckAfterInsert,@AllowNotCreateOneToUpdate,@AllowNotChargeOneToUpdate,@AllowChangeChargeUser,@SupportPrint,@AllowPrint,@VersionConditions,@IsUseInShop,@IsUseInBase,@IsAllowInsertInBase,@Id,@IsEnableChainDataEditCheck,@CanIASUnit)";
        }
        #endregion

        #region //设置插入语句参数
        /// <summary>
        /// 根据本实例的属性得到插入语句参数。
        /// </summary>
        /// <returns>同AE_GetInsertSqlString配套使用的SqlParameter数组。</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters() {
            // Reads the backing fields directly, including the inherited mId. Each name is the
            // matching placeholder from AE_GetInsertSqlString without its @. SqlClient binds
            // parameters by name, so array order need not follow column order, but a misspelt name
            // leaves its placeholder without a value and the command fails.
            return new SqlParameter[] { 
                new SqlParameter("Code",mCode ),
				new SqlParameter("FullCode",mFullCode ),
				new SqlParameter("FunctionModel",mFunctionModel ),
				new SqlParameter("Name",mName ),
				new SqlParameter("CoderRule",mCoderRule ),
				new SqlParameter("NeedBeCheckedWhenQMJZ",mNeedBeCheckedWhenQMJZ ),
				new SqlParameter("HasDetailItems",mHasDetailItems ),
				new SqlParameter("NewByOthersForm",mNewByOthersForm ),
				new SqlParameter("AllowSameOneCreateAndCheck",mAllowSameOneCreateAndCheck ),
				new SqlParameter("AllowSameOneChargeAndCheck",mAllowSameOneChargeAndCheck ),
				new SqlParameter("AllowShowTipForToCheckAfterInsert",mAllowShowTipForToCheckAfterInsert ),
				new SqlParameter("AllowNotCreateOneToUpdate",mAllowNotCreateOneToUpdate ),
				new SqlParameter("AllowNotChargeOneToUpdate",mAllowNotChargeOneToUpdate ),
				new SqlParameter("AllowChangeChargeUser",mAllowChangeChargeUser ),
				new SqlParameter("SupportPrint",mSupportPrint ),
				new SqlParameter("AllowPrint",mAllowPrint ),
				new SqlParameter("VersionConditions",mVersionConditions ),
				new SqlParameter("IsUseInShop",mIsUseInShop ),
				new SqlParameter("IsUseInBase",mIsUseInBase ),
				new SqlParameter("IsAllowInsertInBase",mIsAllowInsertInBase ),
				new SqlParameter("Id",mId),
				new SqlParameter("IsEnableChainDataEditCheck",mIsEnableChainDataEditCheck ),
				new SqlParameter("CanIASUnit",mCanIASUnit)
            };
        }
        #endregion

        #region //删除语句
        /// <summary>
        /// 根据本实例的对应数据库中数据的主键得到一个删除语句。
        /// </summary>
        /// <returns>根据用户实际需要，返回用于删除本实例对应数据库中数据的删除语句。</returns>
        public override String AE_GetDeleteSqlString() {
            // Combined with AE_GetPrimaryKeySqlString, this gives "Delete From [GSS_BillSpec]
            // Where [Id]=@PK_Id". It must run with AE_GetPrimaryKeySqlParameters, which supplies
            // @PK_Id; otherwise the command fails.
            return String.Format("Delete From [GSS_BillSpec] Where {0}", AE_GetPrimaryKeySqlString());
        }
        #endregion

        #region //设置删除语句参数
        /// <summary>
        /// 根据本实例的对应数据库中数据的主键得到删除语句参数。
        /// </summary>
        /// <returns>同AE_GetDeleteSqlString()配套使用的SqlParameter数组。</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters() {
            // The key is passed as PK_Id rather than Id, so it can sit in one command beside an
            // @Id placeholder without a name clash. Its value is this instance's Id.
            return new SqlParameter[] { new SqlParameter("PK_Id",mId) };
        }

        #endregion

        #region //主键字符串
        /// <summary>
        /// 根据本实例的对应数据库中数据的主键得到一个主键字符串。
        /// </summary>
        /// <returns>用于识别某个更新或删除语句作用于特定数据记录的唯一标识。</returns>
        public override String AE_GetPrimaryKeySqlString() {
            // Shared by the delete statement and by any other statement built on this key string.
            // If the placeholder name changes here, the name in AE_GetPrimaryKeySqlParameters must
            // change with it.
            return "[Id]=@PK_Id";
        }
        #endregion


        }
}
