/*
 * Maps rows of the BDC_PrintSpec table to PrintSpec objects and maps objects back to parameterised
 * SQL. The static AE_GetModelInstance overloads read one DataRow, or every row of a DataTable,
 * into new instances marked as not new. The overridden AE_Get methods return an INSERT statement
 * with its matching parameter array, and a DELETE built from the shared primary-key fragment with
 * its own parameter. The SQL parameters read the same private fields that the public properties
 * wrap, so whatever is set through the properties before those calls is what gets written. Id and
 * the Sys4 columns belong to the base class EMSModelEditable and are reached only through its
 * members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.BDC
{
    /// <summary>
    /// The table name given in ModelData also appears as literal text in the INSERT and DELETE
    /// strings below, so renaming the table means changing both places.
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsNotAllowedInsert = true, IsNotAllowedDelete = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_PrintSpec", TableDescription = "打印样式")]
    public class PrintSpec : EMSModelEditable
    {
        #region 私有变量

        /// <summary>
        /// Every string field starts as string.Empty, not null, so a freshly constructed instance
        /// gives AE_GetInsertSqlParameters a non-null value for every string parameter.
        /// </summary>
        private string mCatalog = string.Empty;
        private string mCode = string.Empty;
        /// <summary>
        /// The unsuffixed GRF, GRFCaptain and PrinterName fields make up the first of six numbered
        /// slots, and slots 2 to 6 use the suffixes 2 to 6. Each slot is held in separate fields
        /// rather than an array, so adding a slot means changing the fields, the properties, the
        /// row mapping, the INSERT text and the parameter list together.
        /// </summary>
        private string mGRF = string.Empty;
        private string mGRF6 = string.Empty;
        private string mGRF5 = string.Empty;
        private string mGRF4 = string.Empty;
        private string mGRF3 = string.Empty;
        private string mGRF2 = string.Empty;
        private string mGRFCaptain = string.Empty;
        private string mGRFCaptain6 = string.Empty;
        private string mGRFCaptain5 = string.Empty;
        private string mGRFCaptain4 = string.Empty;
        private string mGRFCaptain3 = string.Empty;
        private string mGRFCaptain2 = string.Empty;
        private bool mIsOnlyPrintContent = false;
        private string mName = string.Empty;
        /// <summary>
        /// Holds the factory layout apart from GRF; nothing in this class copies one into the
        /// other.
        /// </summary>
        private string mOriginalGRF = string.Empty;
        private string mVersionConditions = string.Empty;
        /// <summary>
        /// Starts at 1, matching DefaultValue = 1 on PrintSendCount, so a new record asks for one
        /// copy; the setter accepts any int, including zero or a negative number.
        /// </summary>
        private int mPrintSendCount = 1;
        private string mPrinterName = string.Empty;
        private string mPrinterName6 = string.Empty;
        private string mPrinterName5 = string.Empty;
        private string mPrinterName4 = string.Empty;
        private string mPrinterName3 = string.Empty;
        private string mPrinterName2 = string.Empty;
        private bool mIsUsualyUse = false;
        /// <summary>
        /// Free text of up to 500 characters according to its attribute; this class never parses
        /// it, so its format is set by whatever code reads it.
        /// </summary>
        private string mAppointPrintCounts = string.Empty;

        #endregion

        #region 构造函数

        /// <summary>
        /// Leaves every field at its declared default; the row mapper builds on this by creating an
        /// empty instance and then overwriting every column.
        /// </summary>
        public PrintSpec() : base() { }

        #endregion

        #region 静态方法

        /// <summary>
        /// 从DataRow表中获取Model实例------根据表列名创建
        /// </summary>
        public static PrintSpec AE_GetModelInstance(DataRow row)
        {
            // Any failure inside is logged and turned into a null return instead of a thrown
            // exception, so callers must check for null. Examples are a missing column
            // (ArgumentException), a NULL in a cast column (InvalidCastException) and a malformed
            // Id (FormatException).
            try
            {
                // The assignments follow the INSERT column order, but their order has no effect
                // here because each one reads its column by name.
                var item = new PrintSpec();
                // Set to false because every value comes from an existing row; the constructor
                // alone does not set IsNew.
                item.IsNew = false;
                // Id is read through ToString and the Guid string constructor, so both a
                // uniqueidentifier column and a text column holding a GUID work. A NULL becomes an
                // empty string, and the Guid constructor then throws FormatException.
                item.Id = new Guid(row["Id"].ToString());
                // Text columns go through ToString, which turns DBNull into an empty string, so a
                // NULL in any text column reads back as string.Empty instead of failing.
                item.Catalog = row["Catalog"].ToString();
                item.Name = row["Name"].ToString();
                item.Code = row["Code"].ToString();
                item.GRFCaptain = row["GRFCaptain"].ToString();
                item.GRFCaptain2 = row["GRFCaptain2"].ToString();
                item.GRFCaptain3 = row["GRFCaptain3"].ToString();
                item.GRFCaptain4 = row["GRFCaptain4"].ToString();
                item.GRFCaptain5 = row["GRFCaptain5"].ToString();
                item.GRFCaptain6 = row["GRFCaptain6"].ToString();
                item.GRF = row["GRF"].ToString();
                item.GRF2 = row["GRF2"].ToString();
                item.GRF3 = row["GRF3"].ToString();
                item.GRF4 = row["GRF4"].ToString();
                item.GRF5 = row["GRF5"].ToString();
                item.GRF6 = row["GRF6"].ToString();
                item.OriginalGRF = row["OriginalGRF"].ToString();
                // Unlike the text columns, the direct casts need a non-null value of exactly the
                // CLR type. A NULL, or a value boxed as another type (for example a short for
                // PrintSendCount), throws InvalidCastException, and the catch turns that into a
                // null result.
                item.IsOnlyPrintContent = (bool)row["IsOnlyPrintContent"];
                item.VersionConditions = row["VersionConditions"].ToString();
                item.PrintSendCount = (int)row["PrintSendCount"];
                item.PrinterName = row["PrinterName"].ToString();
                // Sys4CreateTime and Sys4Version are base-class members. Sys4Version is unboxed as
                // Int64, so its column must give a long, while Sys4EditVersion further down must
                // give an int.
                item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                item.Sys4Version = (Int64)row["Sys4Version"];
                item.IsUsualyUse = (bool)row["IsUsualyUse"];
                item.PrinterName2 = row["PrinterName2"].ToString();
                item.PrinterName3 = row["PrinterName3"].ToString();
                item.PrinterName4 = row["PrinterName4"].ToString();
                item.PrinterName5 = row["PrinterName5"].ToString();
                item.PrinterName6 = row["PrinterName6"].ToString();
                item.Sys4EditVersion = (int)row["Sys4EditVersion"];
                item.AppointPrintCounts = row["AppointPrintCounts"].ToString();
                return item;
            }
            catch (Exception ex)
            {
                // Logs the exception under a fixed source label just before the null return.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_PrintSpec.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 从DataTable表中获取Model实例列表
        /// </summary>
        /// <param name="table">DataTable表</param>
        /// <returns>Model实例列表</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // Uses a non-generic ArrayList, so callers must cast each element to PrintSpec.
                var itemList = new System.Collections.ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // The row overload never throws, so a row that fails is left out and
                    // the loop carries on. For rows [good, bad, good] the result has two
                    // entries.
                    if (AE_GetModelInstance(row) is PrintSpec item) itemList.Add(item);
                }
                return itemList;
            }
            catch (Exception ex)
            {
                // Reached only by failures outside the per-row conversion, such as a null table;
                // the whole result is then null rather than a partial list.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_PrintSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 从DataTable表中获取Model泛型的IList列表
        /// </summary>
        /// <param name="table">DataTable表</param>
        /// <returns>Model实例列表</returns>
        public static System.Collections.Generic.IList<PrintSpec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Works like the ArrayList overload but is typed. Rows that failed are left out,
                // and a table with no rows gives an empty list, not null.
                var itemList = new System.Collections.Generic.List<PrintSpec>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is PrintSpec item) itemList.Add(item);
                }
                return itemList;
            }
            catch (Exception ex)
            {
                // As with the ArrayList overload, only failures outside the per-row conversion
                // land here, and the caller then gets null instead of a list.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_PrintSpec.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region Insert语句
        /// <summary>
        /// Insert语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the @ placeholders are in the same order, one for each name in
            // AE_GetInsertSqlParameters. A column added here needs a placeholder and a parameter
            // with the matching name, or SQL Server rejects the undeclared variable.
            return "INSERT INTO [BDC_PrintSpec] ([Id],[Catalog],[Name],[Code],[GRFCaptain],[GRFCaptain2],[GRFCaptain3],[GRFCaptain4],[GRFCaptain5],[GRFCaptain6],[GRF],[GRF2],[GRF3],[GRF4],[GRF5],[GRF6],[OriginalGRF],[IsOnlyPrintContent],[VersionConditions],[PrintSendCount],[PrinterName],[Sys4CreateTime],[Sys4Version],[IsUsualyUse],[PrinterName2],[PrinterName3],[PrinterName4],[PrinterName5],[PrinterName6],[Sys4EditVersion],[AppointPrintCounts]) VALUES (@Id,@Catalog,@Name,@Code,@GRFCaptain,@GRFCaptain2,@GRFCaptain3,@GRFCaptain4,@GRFCaptain5,@GRFCaptain6,@GRF,@GRF2,@GRF3,@GRF4,@GRF5,@GRF6,@OriginalGRF,@IsOnlyPrintContent,@VersionConditions,@PrintSendCount,@PrinterName,@Sys4CreateTime,@Sys4Version,@IsUsualyUse,@PrinterName2,@PrinterName3,@PrinterName4,@PrinterName5,@PrinterName6,@Sys4EditVersion,@AppointPrintCounts)";
        }

        /// <summary>
        /// InsertSqlParameter参数
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names leave out the @ used in the INSERT text. Values come straight from
            // the private fields, plus the base-class mId field and the Sys4 properties. So an
            // instance built with new supplies empty strings, false for both flags, a
            // PrintSendCount of 1, and whatever Id and Sys4 values the base class holds.
            return new SqlParameter[]{
					new SqlParameter("Id", this.mId),
					new SqlParameter("Catalog", this.mCatalog),
					new SqlParameter("Name", this.mName),
					new SqlParameter("Code", this.mCode),
					new SqlParameter("GRFCaptain", this.mGRFCaptain),
					new SqlParameter("GRFCaptain2", this.mGRFCaptain2),
					new SqlParameter("GRFCaptain3", this.mGRFCaptain3),
					new SqlParameter("GRFCaptain4", this.mGRFCaptain4),
					new SqlParameter("GRFCaptain5", this.mGRFCaptain5),
					new SqlParameter("GRFCaptain6", this.mGRFCaptain6),
					new SqlParameter("GRF", this.mGRF),
					new SqlParameter("GRF2", this.mGRF2),
					new SqlParameter("GRF3", this.mGRF3),
					new SqlParameter("GRF4", this.mGRF4),
					new SqlParameter("GRF5", this.mGRF5),
					new SqlParameter("GRF6", this.mGRF6),
					new SqlParameter("OriginalGRF", this.mOriginalGRF),
					new SqlParameter("IsOnlyPrintContent", this.mIsOnlyPrintContent),
					new SqlParameter("VersionConditions", this.mVersionConditions),
					new SqlParameter("PrintSendCount", this.mPrintSendCount),
					new SqlParameter("PrinterName", this.mPrinterName),
					new SqlParameter("Sys4CreateTime", this.Sys4CreateTime),
					new SqlParameter("Sys4Version", this.Sys4Version),
					new SqlParameter("IsUsualyUse", this.mIsUsualyUse),
					new SqlParameter("PrinterName2", this.mPrinterName2),
					new SqlParameter("PrinterName3", this.mPrinterName3),
					new SqlParameter("PrinterName4", this.mPrinterName4),
					new SqlParameter("PrinterName5", this.mPrinterName5),
					new SqlParameter("PrinterName6", this.mPrinterName6),
					new SqlParameter("Sys4EditVersion", this.Sys4EditVersion),
					new SqlParameter("AppointPrintCounts", this.mAppointPrintCounts)
 };
        }
        #endregion
        #region Delete语句
        /// <summary>
        /// Delete语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Combines the table name with the shared key fragment to give Delete From
            // [BDC_PrintSpec] Where [Id]=@PK_Id. It must run with the array from
            // AE_GetPrimaryKeySqlParameters, whose single name matches that placeholder.
            return string.Format("Delete From [BDC_PrintSpec] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// DetaleteSqlParameter参数
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key parameter is named PK_Id, not Id, so its name stays distinct from the Id
            // column parameter of the INSERT. Its value is the same base-class mId that the INSERT
            // writes.
            return new SqlParameter[] {
				new SqlParameter("PK_Id", this.mId)
};
        }
        #endregion
        #region 主键的SQL片段
        /// <summary>
        /// 主键的SQL片段
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Only the WHERE condition, not a full statement; every statement built on it must be
            // sent with the PK_Id parameter from AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }
        #endregion
        #region 公共属性

        /// <summary>
        /// 样式编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式编号"),
        ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Code
        {
            // A plain pass-through. IsAllowNull = false and DataLength = 100 in the attribute are
            // not checked here, so null or longer text is stored unchanged and reaches the
            // database as is.
            get
            {
                return mCode;
            }
            set
            {
                mCode = value;
            }
        }

        /// <summary>
        /// 样式分类
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式分类"),
        ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Catalog
        {
            // Like Code, the setter stores any value, null included, without checking the length
            // of 100 given in the attribute.
            get
            {
                return mCatalog;
            }
            set
            {
                mCatalog = value;
            }
        }

        /// <summary>
        /// 样式名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式名称"),
        ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        /// <summary>
        /// 样式适用版本
        /// </summary>
        [ModelPropertyCommon(ChinaName = "版本适用"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string VersionConditions
        {
            // Stored exactly as given; nothing in this class compares it with any version.
            get
            {
                return mVersionConditions;
            }

            set
            {
                mVersionConditions = value;
            }
        }

        /// <summary>
        /// 样式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置１"),
        ModelPropertyData(DefaultValue = "", IsAllowNull = false)]
        public string GRF
        {
            // Of the six layout slots, only this first one is marked IsAllowNull = false. None of
            // the six has a DataLength, so each can hold a layout definition of any length.
            get
            {
                return mGRF;
            }
            set
            {
                mGRF = value;
            }
        }
        /// <summary>
        /// 样式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置２"),
        ModelPropertyData(DefaultValue = "")]
        public string GRF2
        {
            // Slots 2 to 6 default to an empty string and carry no null restriction in their
            // attribute.
            get
            {
                return mGRF2;
            }
            set
            {
                mGRF2 = value;
            }
        }
        /// <summary>
        /// 样式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置３"),
        ModelPropertyData(DefaultValue = "")]
        public string GRF3
        {
            get
            {
                return mGRF3;
            }
            set
            {
                mGRF3 = value;
            }
        }
        /// <summary>
        /// 样式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置４"),
        ModelPropertyData(DefaultValue = "")]
        public string GRF4
        {
            get
            {
                return mGRF4;
            }
            set
            {
                mGRF4 = value;
            }
        }
        /// <summary>
        /// 样式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置５"),
        ModelPropertyData(DefaultValue = "")]
        public string GRF5
        {
            get
            {
                return mGRF5;
            }
            set
            {
                mGRF5 = value;
            }
        }
        /// <summary>
        /// 样式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置６"),
        ModelPropertyData(DefaultValue = "")]
        public string GRF6
        {
            get
            {
                return mGRF6;
            }
            set
            {
                mGRF6 = value;
            }
        }

        /// <summary>
        /// 样式标题
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题１"),
        ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string GRFCaptain
        {
            // The title of the first slot; like GRF, it is the only one of its six marked
            // IsAllowNull = false.
            get
            {
                return mGRFCaptain;
            }
            set
            {
                mGRFCaptain = value;
            }
        }
        /// <summary>
        /// 样式标题
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题２"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GRFCaptain2
        {
            // Titles 2 to 6 share the 100-character DataLength of the first title, but they carry
            // no null restriction.
            get
            {
                return mGRFCaptain2;
            }
            set
            {
                mGRFCaptain2 = value;
            }
        }
        /// <summary>
        /// 样式标题
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题３"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GRFCaptain3
        {
            get
            {
                return mGRFCaptain3;
            }
            set
            {
                mGRFCaptain3 = value;
            }
        }
        /// <summary>
        /// 样式标题
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题４"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GRFCaptain4
        {
            get
            {
                return mGRFCaptain4;
            }
            set
            {
                mGRFCaptain4 = value;
            }
        }
        /// <summary>
        /// 样式标题
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题５"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GRFCaptain5
        {
            get
            {
                return mGRFCaptain5;
            }
            set
            {
                mGRFCaptain5 = value;
            }
        }
        /// <summary>
        /// 样式标题
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题６"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GRFCaptain6
        {
            get
            {
                return mGRFCaptain6;
            }
            set
            {
                mGRFCaptain6 = value;
            }
        }


        /// <summary>
        /// 出厂样式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出厂样式"),
        ModelPropertyData(DefaultValue = "")]
        public string OriginalGRF
        {
            // Sent and loaded like the six slots, but it has no title or printer of its own.
            get
            {
                return mOriginalGRF;
            }
            set
            {
                mOriginalGRF = value;
            }
        }

        /// <summary>
        /// 是否只打印内容
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否只打印内容"),
        ModelPropertyData(DefaultValue = false)]
        public bool IsOnlyPrintContent
        {
            // Loaded with a direct bool cast, so its column must hold a non-null bit for the row
            // to map.
            get
            {
                return mIsOnlyPrintContent;
            }
            set
            {
                mIsOnlyPrintContent = value;
            }
        }
        /// <summary>
        /// 打印份数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印份数"),
        ModelPropertyData(DefaultValue = 1)]
        public int PrintSendCount
        {
            // Loaded with a direct int cast; a NULL in PrintSendCount makes the whole row map to
            // null.
            get
            {
                return mPrintSendCount;
            }
            set
            {
                mPrintSendCount = value;
            }
        }
        /// <summary>
        /// 打印机名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PrinterName
        {
            // The printer for the first slot, with an empty string as its default; PrinterName2 to
            // PrinterName6 follow the same pattern for their slots.
            get
            {
                return mPrinterName;
            }
            set
            {
                mPrinterName = value;
            }
        }
        /// <summary>
        /// 打印机名称2
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名2"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PrinterName2
        {
            get
            {
                return mPrinterName2;
            }
            set
            {
                mPrinterName2 = value;
            }
        }
        /// <summary>
        /// 打印机名称3
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名3"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PrinterName3
        {
            get
            {
                return mPrinterName3;
            }
            set
            {
                mPrinterName3 = value;
            }
        }
        /// <summary>
        /// 打印机名称4
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名4"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PrinterName4
        {
            get
            {
                return mPrinterName4;
            }
            set
            {
                mPrinterName4 = value;
            }
        }
        /// <summary>
        /// 打印机名称5
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名5"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PrinterName5
        {
            get
            {
                return mPrinterName5;
            }
            set
            {
                mPrinterName5 = value;
            }
        }
        /// <summary>
        /// 打印机名称6
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名6"),
        ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PrinterName6
        {
            get
            {
                return mPrinterName6;
            }
            set
            {
                mPrinterName6 = value;
            }
        }
        /// <summary>
        /// 是否常用样式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否常用"),
        ModelPropertyData(DefaultValue = false)]
        public bool IsUsualyUse
        {
            // Defaults to false both in the field and in its attribute, and is loaded with a
            // direct bool cast like IsOnlyPrintContent.
            get
            {
                return mIsUsualyUse;
            }
            set
            {
                mIsUsualyUse = value;
            }
        }
        /// <summary>
        /// 指定打印次数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "动态指定打印次数"),
        ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string AppointPrintCounts
        {
            // Stored and returned unchanged; it reaches the INSERT as its own text parameter, with
            // no parsing or length check.
            get { return mAppointPrintCounts; }
            set { mAppointPrintCounts = value; }
        }
        #endregion

    }
}
