/*
 * Maps one row of the GSS_BusinessAlarm table, made of text columns plus a Guid key, to an object
 * and back. AE_GetModelInstance copies each column into a new instance flagged as not new. The
 * DataTable overloads apply it row by row and drop rows that fail. For writing,
 * AE_GetInsertSqlString supplies parameterized INSERT text and AE_GetInsertSqlParameters its
 * values, while deletion pairs AE_GetDeleteSqlString with AE_GetPrimaryKeySqlParameters, both
 * keyed on Id.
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
    /// 业务提醒 的数据模型类
    /// </summary>
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_BusinessAlarm", TableDescription = "业务提醒")]
    [Serializable]
    public class BusinessAlarm : EMSModelEditable {

        /// <summary>
        /// Every field starts as an empty string, so an unloaded instance inserts empty text, not
        /// null, in each string column unless a setter assigns null.
        /// </summary>
        public BusinessAlarm() : base() { }

        #region //Code
        /// <summary>
        /// Read from the Code column through ToString, so a NULL there loads as an empty string.
        /// </summary>
        private String mCode = string.Empty;
        /// <summary>
        /// 提醒编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "提醒编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public String Code {
            get { return mCode; }
            set { mCode = value; }
        }
        #endregion

        #region //SubSystemName
        private String mSubSystemName = string.Empty;
        /// <summary>
        /// 提醒类型
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "提醒类型")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public String SubSystemName {
            get { return mSubSystemName; }
            set { mSubSystemName = value; }
        }
        #endregion

        #region //Name
        private String mName = string.Empty;
        /// <summary>
        /// 提醒名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "提醒名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public String Name {
            get { return mName; }
            set { mName = value; }
        }
        #endregion

        #region //Conditions4Version
        private String mConditions4Version = string.Empty;
        /// <summary>
        /// 版本适用
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "版本适用")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public String Conditions4Version {
            get { return mConditions4Version; }
            set { mConditions4Version = value; }
        }
        #endregion

        #region //Conditions4EPA
        /// <summary>
        /// Unlike Conditions4Version, its data attribute leaves out IsAllowNull = false.
        /// </summary>
        private String mConditions4EPA = string.Empty;
        /// <summary>
        /// 插件适用
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "插件适用")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public String Conditions4EPA {
            get { return mConditions4EPA; }
            set { mConditions4EPA = value; }
        }
        #endregion

        #region //Id 已继承，此处不必再声明。
        #endregion

        #region //Conditions4ProductSN
        /// <summary>
        /// No DataLength is set here, unlike Code, Name or DoubleClickToOpen. The same is true of
        /// ColumnsToHidden, ColumnsToSum, ColumnsToTranslate and SQL.
        /// </summary>
        private String mConditions4ProductSN = string.Empty;
        /// <summary>
        /// 产品序列号要求
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "产品序列号要求")]
        [ModelPropertyData(DefaultValue = "")]
        public String Conditions4ProductSN {
            get { return mConditions4ProductSN; }
            set { mConditions4ProductSN = value; }
        }
        #endregion

        #region //IsDeleted 已继承，此处不必再声明。
        #endregion

        #region //IsNewByModel 已继承，此处不必再声明。
        #endregion

        #region //ColumnsToHidden
        private String mColumnsToHidden = string.Empty;
        /// <summary>
        /// 隐藏的列
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "隐藏的列")]
        [ModelPropertyData(DefaultValue = "")]
        public String ColumnsToHidden {
            get { return mColumnsToHidden; }
            set { mColumnsToHidden = value; }
        }
        #endregion

        #region //ColumnsToSum
        private String mColumnsToSum = string.Empty;
        /// <summary>
        /// 求和的列
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "求和的列")]
        [ModelPropertyData(DefaultValue = "")]
        public String ColumnsToSum {
            get { return mColumnsToSum; }
            set { mColumnsToSum = value; }
        }
        #endregion

        #region //ColumnsToTranslate
        private String mColumnsToTranslate = string.Empty;
        /// <summary>
        /// 翻译的列
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "翻译的列")]
        [ModelPropertyData(DefaultValue = "")]
        public String ColumnsToTranslate {
            get { return mColumnsToTranslate; }
            set { mColumnsToTranslate = value; }
        }
        #endregion

        #region //DoubleClickToOpen
        private String mDoubleClickToOpen = string.Empty;
        /// <summary>
        /// 双击打开
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "双击打开")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public String DoubleClickToOpen {
            get { return mDoubleClickToOpen; }
            set { mDoubleClickToOpen = value; }
        }
        #endregion

        #region //SQL
        /// <summary>
        /// Holds the text of the SQL column. This class only copies it between the row, the
        /// property and the insert parameter; it never runs it.
        /// </summary>
        private String mSQL = string.Empty;
        /// <summary>
        /// 执行代码
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "执行代码")]
        [ModelPropertyData(DefaultValue = "")]
        public String SQL {
            get { return mSQL; }
            set { mSQL = value; }
        }
        #endregion

        #region //由此DataRow得到模型实例。假设此DataRow只有一行。
        /// <summary>
        /// 由此DataRow得到模型实例。假设此DataRow只有一行。
        /// </summary>
        /// <param name="row">包含字段数据的DataRow</param>
        /// <returns>返回模型实例</returns>
        public static BusinessAlarm AE_GetModelInstance(DataRow row) {
            // Any failure in this block, such as a missing column, a null row or an Id that is not
            // a GUID string, is caught, and the row yields null instead of an exception.
            try {
                BusinessAlarm tempInstance = new BusinessAlarm();
                // Flags the instance as not new, since its values come from an existing row.
                tempInstance.IsNew = false;
                // Every column except Id is read with ToString, so DBNull cells become empty
                // strings and never make the row fail.
                tempInstance.Code = row["Code"].ToString();
                tempInstance.SubSystemName = row["SubSystemName"].ToString();
                tempInstance.Name = row["Name"].ToString();
                tempInstance.Conditions4Version = row["Conditions4Version"].ToString();
                tempInstance.Conditions4EPA = row["Conditions4EPA"].ToString();
                tempInstance.Conditions4ProductSN = row["Conditions4ProductSN"].ToString();
                tempInstance.ColumnsToHidden = row["ColumnsToHidden"].ToString();
                tempInstance.ColumnsToSum = row["ColumnsToSum"].ToString();
                tempInstance.ColumnsToTranslate = row["ColumnsToTranslate"].ToString();
                tempInstance.DoubleClickToOpen = row["DoubleClickToOpen"].ToString();
                tempInstance.SQL = row["SQL"].ToString();
                // Id is the only conversion here that can fail on the data itself. A NULL Id turns
                // into an empty string, new Guid throws FormatException, and the catch returns
                // null for the row.
                tempInstance.Id = new Guid(row["Id"].ToString());
                return tempInstance;
            } catch (Exception E) {
                // Records the exception under a name that identifies this table and method before
                // returning null.
                ExceptionHelper.RecordException(E, "GSS_BusinessAlarm.AE_GetModelInstance");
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
            // Rows that convert to null are left out, so for example 3 rows with one NULL Id give
            // 2 items. An empty table gives an empty list, and a null table reaches the catch and
            // returns null.
            try {
                ArrayList items = new ArrayList();
                foreach (DataRow row in table.Rows) {
                    // The is-pattern skips the null from a failed row and checks the type before
                    // the item goes into the untyped ArrayList.
                    if (AE_GetModelInstance(row) is BusinessAlarm item) items.Add(item);
                }
                return items;
            } catch (Exception E) {
                ExceptionHelper.RecordException(E, "GSS_BusinessAlarm.AE_GetModelInstance(DataTable table)");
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
        public static IList<BusinessAlarm> AE_GetModelInstanceIList(DataTable table) {
            // Typed version of the ArrayList overload, with the same rules: null for a null table,
            // an empty list for a table with no rows.
            try {
                IList<BusinessAlarm> items = new List<BusinessAlarm>();
                foreach (DataRow row in table.Rows) {
                    if (AE_GetModelInstance(row) is BusinessAlarm item) items.Add(item);
                }
                return items;
            } catch (Exception E) {
                ExceptionHelper.RecordException(E, "GSS_BusinessAlarm.AE_GetModelInstanceIList");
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
            // Twelve columns and twelve placeholders, in the same order. A new property must be
            // added here, in AE_GetInsertSqlParameters and in AE_GetModelInstance, or its column
            // is neither saved nor loaded.
            return "INSERT INTO [GSS_BusinessAlarm] "+
                "([Code],[SubSystemName],[Name],[Conditions4Version],[Conditions4EPA],[Conditions4ProductSN],[ColumnsToHidden],[ColumnsToSum],[ColumnsToTranslate],[DoubleClickToOpen],[SQL],[Id]) "+
                "VALUES "+
                "(@Code,@SubSystemName,@Name,@Conditions4Version,@Conditions4EPA,@Conditions4ProductSN,@ColumnsToHidden,@ColumnsToSum,@ColumnsToTranslate,@DoubleClickToOpen,@SQL,@Id)";
        }
        #endregion

        #region //设置插入语句参数
        /// <summary>
        /// 根据本实例的属性得到插入语句参数。
        /// </summary>
        /// <returns>同AE_GetInsertSqlString配套使用的SqlParameter数组。</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters() {
            // Names match the placeholders without their @, and SqlClient binds them by name, so a
            // misspelt name leaves its placeholder unbound and the command fails. Id takes the
            // inherited mId.
            return new SqlParameter[] { 
                new SqlParameter("Code",mCode ),
				new SqlParameter("SubSystemName",mSubSystemName ),
				new SqlParameter("Name",mName ),
				new SqlParameter("Conditions4Version",mConditions4Version ),
				new SqlParameter("Conditions4EPA",mConditions4EPA ),
				new SqlParameter("Conditions4ProductSN",mConditions4ProductSN ),
				new SqlParameter("ColumnsToHidden",mColumnsToHidden ),
				new SqlParameter("ColumnsToSum",mColumnsToSum ),
				new SqlParameter("ColumnsToTranslate",mColumnsToTranslate ),
				new SqlParameter("DoubleClickToOpen",mDoubleClickToOpen ),
				new SqlParameter("SQL",mSQL ),
				new SqlParameter("Id",mId)
            };
        }
        #endregion

        #region //删除语句
        /// <summary>
        /// 根据本实例的对应数据库中数据的主键得到一个删除语句。
        /// </summary>
        /// <returns>根据用户实际需要，返回用于删除本实例对应数据库中数据的删除语句。</returns>
        public override String AE_GetDeleteSqlString() {
            // Combined with AE_GetPrimaryKeySqlString, this gives "Delete From [GSS_BusinessAlarm]
            // Where [Id]=@PK_Id", which needs the parameter from AE_GetPrimaryKeySqlParameters.
            return String.Format("Delete From [GSS_BusinessAlarm] Where {0}", AE_GetPrimaryKeySqlString());
        }
        #endregion

        #region //设置删除语句参数
        /// <summary>
        /// 根据本实例的对应数据库中数据的主键得到删除语句参数。
        /// </summary>
        /// <returns>同AE_GetDeleteSqlString()配套使用的SqlParameter数组。</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters() {
            // Named PK_Id rather than Id, so it does not clash with an @Id placeholder in the same
            // command.
            return new SqlParameter[] { new SqlParameter("PK_Id",mId) };
        }

        #endregion

        #region //主键字符串
        /// <summary>
        /// 根据本实例的对应数据库中数据的主键得到一个主键字符串。
        /// </summary>
        /// <returns>用于识别某个更新或删除语句作用于特定数据记录的唯一标识。</returns>
        public override String AE_GetPrimaryKeySqlString() {
            // Shared by the delete statement. If this placeholder is renamed,
            // AE_GetPrimaryKeySqlParameters must be renamed with it.
            return "[Id]=@PK_Id";
        }
        #endregion


        }
}
