/*
 * Holds a shop's print layout settings and moves them between the BDC_PrintSpec4Shop table and
 * memory. A record carries up to six layout texts, each with a caption and a printer name, plus
 * copy count, flags, the owning shop or area and the Guid of a base print spec. Rows are keyed by
 * a Guid Id, and the Sys4* bookkeeping values are not declared here but come from the
 * EMSModelEditable base. Reading goes through the static AE_GetModelInstance overloads. Writing
 * goes through the AE_Get* overrides, which pair statement text with SqlParameter arrays built
 * from current field values. The row loader, the INSERT column list and the parameter array each
 * cover the same 29 columns, so adding or renaming a column means changing all three together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.BDC
{
    /// <summary>
    /// 门店打印样式
    /// </summary>
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "BDC_PrintSpec4Shop",
        TableDescription = "门店打印样式"
        )]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class PrintSpec4Shop : EMSModelEditable
    {
        /// <summary>
        /// Shop code, loaded through the conversion helper with a zero fallback. Its attribute ties
        /// it to GSS_Shop, with a message refusing deletion while a shop still owns print styles.
        /// </summary>
        private int mShopCode = 0;
        /// <summary>
        /// Market area code, up to 100 characters. Its attributes tie it to GSS_ShopArea for
        /// updates and delete checks.
        /// </summary>
        private string mAreaCode = string.Empty;
        /// <summary>
        /// GRF to GRF6 are six layout slots. Only the first is marked IsAllowNull = false; all six
        /// start empty.
        /// </summary>
        private string mGRF = string.Empty;
        private string mGRF2 = string.Empty;
        private string mGRF3 = string.Empty;
        private string mGRF4 = string.Empty;
        private string mGRF5 = string.Empty;
        private string mGRF6 = string.Empty;
        /// <summary>
        /// Caption for each layout slot, numbered in step with GRF to GRF6. Each is limited to 100
        /// characters, and only the first is marked IsAllowNull = false.
        /// </summary>
        private string mGRFCaptain = string.Empty;
        private string mGRFCaptain2 = string.Empty;
        private string mGRFCaptain3 = string.Empty;
        private string mGRFCaptain4 = string.Empty;
        private string mGRFCaptain5 = string.Empty;
        private string mGRFCaptain6 = string.Empty;
        private bool mIsOnlyPrintContent = false;
        private string mOriginalGRF = string.Empty;
        private string mVersionConditions = string.Empty;
        /// <summary>
        /// Starts at 1 to match its DefaultValue attribute, so a new record prints one copy until
        /// changed.
        /// </summary>
        private int mPrintSendCount = 1;
        /// <summary>
        /// Printer name for each layout slot, numbered in step with GRF to GRF6, up to 100
        /// characters each.
        /// </summary>
        private string mPrinterName = string.Empty;
        private string mPrinterName2 = string.Empty;
        private string mPrinterName3 = string.Empty;
        private string mPrinterName4 = string.Empty;
        private string mPrinterName5 = string.Empty;
        private string mPrinterName6 = string.Empty;
        private bool mIsUsualyUse = false;
        /// <summary>
        /// Free text of up to 500 characters, kept and stored as-is by this class.
        /// </summary>
        private string mAppointPrintCounts = string.Empty;

        /// <summary>
        /// Has no initialiser, so a new record holds Guid.Empty until a base print spec Id is
        /// assigned or loaded.
        /// </summary>
        private Guid mBasePrintSpecId;
        /// <summary>
        /// 基础表打印样式Id
        /// </summary>
        [ModelPropertyCommon(ChinaName = "基础表打印样式Id")]
        [ModelPropertyData(IsAllowNull = false)]
        public Guid BasePrintSpecId
        {
            get
            {
                return this.mBasePrintSpecId;
            }
            set
            {
                this.mBasePrintSpecId = value;
            }
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(
            DefaultValue = 0
            )]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_Shop", CheckConditions = "", Reason4NotAllowedDelete = "尚有门店打印样式从属于当前门店，故不可删除。")]
        public int ShopCode
        {
            get
            {
                return mShopCode;
            }
            set
            {
                mShopCode = value;
            }
        }
        /// <summary>
        /// 市场区域编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "市场区域编号")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "", Reason4NotAllowedDelete = "尚有门店打印样式从属于当前市场区域，故不可删除。")]
        public string AreaCode
        {
            get
            {
                return mAreaCode;
            }
            set
            {
                mAreaCode = value;
            }
        }
        /// <summary>
        /// 版本适用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "版本适用")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
        public string VersionConditions
        {
            get
            {
                return mVersionConditions;
            }
        }
        /// <summary>
        /// 样式配置１
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置１")]
        [ModelPropertyData(
            DefaultValue = "",
            IsAllowNull = false
            )]
        public string GRF
        {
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
        /// 样式配置２
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置２")]
        [ModelPropertyData(
            DefaultValue = ""
            )]
        public string GRF2
        {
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
        /// 样式配置３
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置３")]
        [ModelPropertyData(
            DefaultValue = ""
            )]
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
        /// 样式配置４
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置４")]
        [ModelPropertyData(
            DefaultValue = ""
            )]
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
        /// 样式配置５
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置５")]
        [ModelPropertyData(
            DefaultValue = ""
            )]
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
        /// 样式配置６
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式配置６")]
        [ModelPropertyData(
            DefaultValue = ""
            )]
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
        /// 样式标题１
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题１")]
        [ModelPropertyData(
            DefaultValue = "",
            IsAllowNull = false,
            DataLength = 100
            )]
        public string GRFCaptain
        {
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
        /// 样式标题２
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题２")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
        public string GRFCaptain2
        {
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
        /// 样式标题３
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题３")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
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
        /// 样式标题４
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题４")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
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
        /// 样式标题５
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题５")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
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
        /// 样式标题６
        /// </summary>
        [ModelPropertyCommon(ChinaName = "样式标题６")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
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
        [ModelPropertyCommon(ChinaName = "出厂样式")]
        [ModelPropertyData(
            DefaultValue = ""
            )]
        public string OriginalGRF
        {
            get
            {
                return mOriginalGRF;
            }
        }
        /// <summary>
        /// 是否只打印内容
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否只打印内容")]
        [ModelPropertyData(
            DefaultValue = false
            )]
        public bool IsOnlyPrintContent
        {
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
        [ModelPropertyCommon(ChinaName = "打印份数")]
        [ModelPropertyData(
            DefaultValue = 1
            )]
        public int PrintSendCount
        {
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
        /// 打印机名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
        public string PrinterName
        {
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
        /// 打印机名2
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名2")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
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
        /// 打印机名3
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名3")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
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
        /// 打印机名4
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名4")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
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
        /// 打印机名5
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名5")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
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
        /// 打印机名6
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印机名6")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 100
            )]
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
        /// 是否常用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否常用")]
        [ModelPropertyData(
            DefaultValue = false
            )]
        public bool IsUsualyUse
        {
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
        /// 动态指定打印次数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "动态指定打印次数")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 500
            )]
        public string AppointPrintCounts
        {
            get
            {
                return mAppointPrintCounts;
            }
            set
            {
                mAppointPrintCounts = value;
            }
        }

        /// <summary>
        /// Builds one record from a row. Any exception, such as a missing column, a wrong boxed
        /// type or an unparsable Guid, is recorded and becomes a null return, so callers must check
        /// for null.
        /// </summary>
        public static PrintSpec4Shop AE_GetModelInstance(DataRow row)
        {
            try
            {
                PrintSpec4Shop item = new PrintSpec4Shop();
                // The object comes from stored data, so it is flagged as not new before the
                // columns are copied.
                item.IsNew = false;
                // The Guid is parsed from the value's text, so this accepts both a
                // uniqueidentifier column and a string column in Guid format. A DBNull becomes ""
                // and makes the Guid constructor throw FormatException.
                item.Id = new Guid(row["Id"].ToString());
                // Parsed the same way as Id, so a null BasePrintSpecId fails the whole row instead
                // of loading as Guid.Empty.
                item.BasePrintSpecId = new Guid(row["BasePrintSpecId"].ToString());
                // DBNull.ToString gives an empty string, so every null text column here and below
                // loads as "".
                item.GRF = row["GRF"].ToString();
                item.GRF2 = row["GRF2"].ToString();
                item.GRF3 = row["GRF3"].ToString();
                item.GRF4 = row["GRF4"].ToString();
                item.GRF5 = row["GRF5"].ToString();
                item.GRF6 = row["GRF6"].ToString();
                item.GRFCaptain = row["GRFCaptain"].ToString();
                item.GRFCaptain2 = row["GRFCaptain2"].ToString();
                item.GRFCaptain3 = row["GRFCaptain3"].ToString();
                item.GRFCaptain4 = row["GRFCaptain4"].ToString();
                item.GRFCaptain5 = row["GRFCaptain5"].ToString();
                item.GRFCaptain6 = row["GRFCaptain6"].ToString();
                // The (bool) unbox throws on DBNull, so a null flag column fails the row. The same
                // holds for IsUsualyUse.
                item.IsOnlyPrintContent = (bool)row["IsOnlyPrintContent"];
                // Must be a boxed int exactly; a null copy count fails the row instead of falling
                // back to the default of 1.
                item.PrintSendCount = (int)row["PrintSendCount"];
                item.PrinterName = row["PrinterName"].ToString();
                item.IsUsualyUse = (bool)row["IsUsualyUse"];
                // The column must hold a DateTime, and Sys4Version below must be a boxed long,
                // meaning a bigint column. Any other type fails the row.
                item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                item.Sys4Version = (long)row["Sys4Version"];
                // ShopCode is the only numeric column read through the conversion helper with a
                // zero fallback instead of a direct cast.
                item.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"], 0);
                item.AreaCode = row["AreaCode"].ToString();
                item.PrinterName2 = row["PrinterName2"].ToString();
                item.PrinterName3 = row["PrinterName3"].ToString();
                item.PrinterName4 = row["PrinterName4"].ToString();
                item.PrinterName5 = row["PrinterName5"].ToString();
                item.PrinterName6 = row["PrinterName6"].ToString();
                // The column must hold a boxed int exactly, unlike Sys4Version above, which needs
                // a long.
                item.Sys4EditVersion = (int)row["Sys4EditVersion"];
                item.AppointPrintCounts = row["AppointPrintCounts"].ToString();
                return item;

            }
            catch (Exception ex)
            {
                // The tag names the table and method so the recorded exception can be traced back
                // to this conversion.
                ExceptionHelper.RecordException(ex, "BDC_PrintSpec4Shop.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Untyped list form: each row goes through the row overload. An empty table yields an
        /// empty list.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow dr in table.Rows)
                {
                    // The pattern test drops null results, so a row that fails conversion is
                    // recorded and left out while the other rows still load. The list can
                    // therefore be shorter than table.Rows.
                    if (AE_GetModelInstance(dr) is PrintSpec4Shop item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_PrintSpec4Shop.AE_GetModelInstance(DataTable table)");
                // Only failures outside the per-row conversion reach here, such as a null table;
                // the caller then receives null rather than an empty list.
                return null;
            }
        }
        /// <summary>
        /// Applies the same rules as the ArrayList overload but returns a typed list of print
        /// specs.
        /// </summary>
        public static IList<PrintSpec4Shop> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<PrintSpec4Shop> list = new List<PrintSpec4Shop>();
                foreach (DataRow dr in table.Rows)
                {
                    if (AE_GetModelInstance(dr) is PrintSpec4Shop item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_PrintSpec4Shop.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        /// 获取插入语句
        /// </summary>
        /// <returns>插入语句字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // Lists all 29 columns in the same order as the row loader. Each @ placeholder must
            // match a name in AE_GetInsertSqlParameters, because SqlClient binds parameters by
            // name.
            return "INSERT INTO [BDC_PrintSpec4Shop] ([Id],[BasePrintSpecId],[GRF],[GRF2],[GRF3],[GRF4],[GRF5],[GRF6],[GRFCaptain],[GRFCaptain2],[GRFCaptain3],[GRFCaptain4],[GRFCaptain5],[GRFCaptain6],[IsOnlyPrintContent],[PrintSendCount],[PrinterName],[IsUsualyUse],[Sys4CreateTime],[Sys4Version],[ShopCode],[AreaCode],[PrinterName2],[PrinterName3],[PrinterName4],[PrinterName5],[PrinterName6],[Sys4EditVersion],[AppointPrintCounts]) VALUES (@Id,@BasePrintSpecId,@GRF,@GRF2,@GRF3,@GRF4,@GRF5,@GRF6,@GRFCaptain,@GRFCaptain2,@GRFCaptain3,@GRFCaptain4,@GRFCaptain5,@GRFCaptain6,@IsOnlyPrintContent,@PrintSendCount,@PrinterName,@IsUsualyUse,@Sys4CreateTime,@Sys4Version,@ShopCode,@AreaCode,@PrinterName2,@PrinterName3,@PrinterName4,@PrinterName5,@PrinterName6,@Sys4EditVersion,@AppointPrintCounts)";
        }
        /// <summary>
        /// 获取插入语句参数
        /// </summary>
        /// <returns>插入语句参数</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read when this is called. Id, Sys4CreateTime, Sys4Version and
            // Sys4EditVersion come from inherited members, so they must be set before insert. A
            // record never given an Id inserts Guid.Empty as its key.
            SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("Id", mId),
				new SqlParameter("BasePrintSpecId", mBasePrintSpecId),
				new SqlParameter("GRF", mGRF),
				new SqlParameter("GRF2", mGRF2),
				new SqlParameter("GRF3", mGRF3),
				new SqlParameter("GRF4", mGRF4),
				new SqlParameter("GRF5", mGRF5),
				new SqlParameter("GRF6", mGRF6),
				new SqlParameter("GRFCaptain", mGRFCaptain),
				new SqlParameter("GRFCaptain2", mGRFCaptain2),
				new SqlParameter("GRFCaptain3", mGRFCaptain3),
				new SqlParameter("GRFCaptain4", mGRFCaptain4),
				new SqlParameter("GRFCaptain5", mGRFCaptain5),
				new SqlParameter("GRFCaptain6", mGRFCaptain6),
				new SqlParameter("IsOnlyPrintContent", mIsOnlyPrintContent),
				new SqlParameter("PrintSendCount", mPrintSendCount),
				new SqlParameter("PrinterName", mPrinterName),
				new SqlParameter("IsUsualyUse", mIsUsualyUse),
				new SqlParameter("Sys4CreateTime", this.Sys4CreateTime),
				new SqlParameter("Sys4Version", this.Sys4Version),
				new SqlParameter("ShopCode", mShopCode),
				new SqlParameter("AreaCode", mAreaCode),
				new SqlParameter("PrinterName2", mPrinterName2),
				new SqlParameter("PrinterName3", mPrinterName3),
				new SqlParameter("PrinterName4", mPrinterName4),
				new SqlParameter("PrinterName5", mPrinterName5),
				new SqlParameter("PrinterName6", mPrinterName6),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion),
				new SqlParameter("AppointPrintCounts", mAppointPrintCounts)
			};
            // Holds one parameter per column in the INSERT text above, 29 in all.
            return parameters;
        }
        /// <summary>
        /// 获取删除语句
        /// </summary>
        /// <returns>删除语句字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement must run
            // with the PK_Id parameter from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [BDC_PrintSpec4Shop] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取主键语句参数
        /// </summary>
        /// <returns>主键语句参数</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key is the inherited Id field as it is now, so reassigning Id after loading
            // changes which row a delete targets. The name must stay PK_Id to match the predicate
            // below.
            SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("PK_Id", mId)
			};
            return parameters;
        }
        /// <summary>
        /// 获取主键语句
        /// </summary>
        /// <returns>主键语句字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Filters on the Guid Id alone; shop code and area code take no part in identifying a
            // row.
            return "[Id]=@PK_Id";
        }
    }
}
