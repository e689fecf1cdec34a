/*
 * Maps one row of the SYS_SweepCodeOperation table to an editable model and back again. The static
 * AE_GetModelInstance(DataRow) builds one model by reading each column by name. The DataTable
 * overloads run it on every row and keep the models that load. The overrides return SQL text
 * together with parameter arrays whose names must match the placeholders in that text. The delete
 * statement reuses the primary-key condition, so callers must pass the parameters from
 * AE_GetPrimaryKeySqlParameters with it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SYS
{
    //声明可序列化
    [Serializable]
    //开单时重置模型主键的
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    /// <summary>
    /// 扫码操作
    /// </summary>
    //数据加入时要推送上级审核，以及基地推送
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    //数据运行时要推送基地
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    //声明模型数据类
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_SweepCodeOperation", TableDescription = "扫码操作")]
    public class SweepCodeOperation : EMSModelEditable
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SweepCodeOperation()
        {
        }

        /// <summary>
        /// Starts as an empty string, matching the attribute's DefaultValue "" and the non-null
        /// column rule, so a fresh model inserts "" rather than nothing.
        /// </summary>
        private String mCode = String.Empty;

        /// <summary>
        /// 指令编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "指令编号")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        private String mBusiOperator = String.Empty;

        /// <summary>
        /// 业务操作器
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "业务操作器")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String BusiOperator
        {
            get { return mBusiOperator; }
            set { mBusiOperator = value; }
        }

        private String mAction = String.Empty;

        /// <summary>
        /// 动作名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "动作名称")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 500)]
        public String Action
        {
            get { return mAction; }
            set { mAction = value; }
        }

        private String mModelString = String.Empty;

        /// <summary>
        /// 业务对象的名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "业务对象的名称")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String ModelString
        {
            get { return mModelString; }
            set { mModelString = value; }
        }

        private String mModelKeyName = String.Empty;

        /// <summary>
        /// 索引名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "索引名称")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String ModelKeyName
        {
            get { return mModelKeyName; }
            set { mModelKeyName = value; }
        }

        private String mModelKeyValue = String.Empty;

        /// <summary>
        /// 索引内容
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "索引内容")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String ModelKeyValue
        {
            get { return mModelKeyValue; }
            set { mModelKeyValue = value; }
        }

        /// <summary>
        /// Unlike the earlier text fields, the three extension fields allow null and declare no
        /// DataLength.
        /// </summary>
        private String mExtraPara1 = String.Empty;

        /// <summary>
        /// 扩展参数1
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "扩展参数1")]
        [ModelPropertyDataAttribute(IsAllowNull = true, DefaultValue = "")]
        public String ExtraPara1
        {
            get { return mExtraPara1; }
            set { mExtraPara1 = value; }
        }

        private String mExtraPara2 = String.Empty;

        /// <summary>
        /// 扩展参数2
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "扩展参数2")]
        [ModelPropertyDataAttribute(IsAllowNull = true, DefaultValue = "")]
        public String ExtraPara2
        {
            get { return mExtraPara2; }
            set { mExtraPara2 = value; }
        }

        private String mExtraPara3 = String.Empty;

        /// <summary>
        /// 扩展参数3
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "扩展参数3")]
        [ModelPropertyDataAttribute(IsAllowNull = true, DefaultValue = "")]
        public String ExtraPara3
        {
            get { return mExtraPara3; }
            set { mExtraPara3 = value; }
        }

        private String mSweepUserCodes = String.Empty;

        /// <summary>
        /// 扫码用户列表
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "扫码用户列表")]
        [ModelPropertyDataAttribute(IsAllowNull = true, DefaultValue = "")]
        //指定多值用户编码在推送同步时的特殊处理
        [EMSModelPropertySyncWhenJoin(IsSpecialDeal4MultiUserCodes = true)]
        public String SweepUserCodes
        {
            get { return mSweepUserCodes; }
            set { mSweepUserCodes = value; }
        }

        /// <summary>
        /// The summary lists the values 0 to 3, but nothing in this class checks the range. The
        /// loader casts the column straight to int, so a null or a non-int column fails the whole
        /// row.
        /// </summary>
        private int mSweepMode = 0;

        /// <summary>
        /// 扫码类型（0=仅支持多人多扫；1=仅支持多人单扫；2=仅支持单人多扫；3=仅支持单人单扫；）
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "扫码类型（0=仅支持多人多扫；1=仅支持多人单扫；2=仅支持单人多扫；3=仅支持单人单扫；）")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = 0)]
        public int SweepMode
        {
            get { return mSweepMode; }
            set { mSweepMode = value; }
        }

        /// <summary>
        /// Loaded with a direct bool cast, so a null or non-bit column makes the row fail to load.
        /// </summary>
        private bool mIsDelete = false;

        /// <summary>
        /// 是否可以删除
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否可以删除")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsDelete
        {
            get { return mIsDelete; }
            set { mIsDelete = value; }
        }

        
        /// <summary>
        /// The other int column is cast directly, while this one goes through
        /// DataConvertHelper.StoneConvert with 0 as its second argument.
        /// </summary>
        private int mShopCode = 0;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "连锁门店")]
        [ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull = false)]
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
        /// 获取模型实例化
        /// </summary>
        /// <returns></returns>
        public static SweepCodeOperation AE_GetModelInstance(DataRow row)
        {
            try
            {
                SweepCodeOperation model = new SweepCodeOperation();
                // Marks the model as coming from storage rather than as a new record.
                model.IsNew = false;
                // Parses the column's text form, so text that is not a GUID throws FormatException
                // and is handled by the catch below.
                model.Id = new Guid(row["Id"].ToString());
                // DBNull.ToString() returns an empty string, so a null text column becomes ""
                // rather than null. This matters most for the nullable ExtraPara and
                // SweepUserCodes columns.
                model.Code = row["Code"].ToString();
                model.BusiOperator = row["BusiOperator"].ToString();
                model.Action = row["Action"].ToString();
                model.ModelString = row["ModelString"].ToString();
                model.ModelKeyName = row["ModelKeyName"].ToString();
                model.ModelKeyValue = row["ModelKeyValue"].ToString();
                model.ExtraPara1 = row["ExtraPara1"].ToString();
                model.ExtraPara2 = row["ExtraPara2"].ToString();
                model.ExtraPara3 = row["ExtraPara3"].ToString();
                model.SweepUserCodes = row["SweepUserCodes"].ToString();
                // Direct unboxing casts throw InvalidCastException when the column holds DBNull or
                // a different numeric type. For example, a bigint column read here would fail, and
                // the row would come back as null.
                model.SweepMode = (int)row["SweepMode"];
                model.IsDelete = (bool)row["IsDelete"];
				
				model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                

                // The three system columns must be datetime, bigint and int exactly, because they
                // are unboxed without conversion.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (Int64)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception e)
            {
                // 处理异常
                ExceptionHelper.RecordException(e, "SYS_SweepCodeOperation.AE_GetModelInstance");
                // Any failure is recorded and turned into null instead of an exception, so every
                // caller must test for null.
                return null;
            }

        }

        /// <summary>
        /// 获取模型实例化
        /// </summary>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // A non-generic list, so callers get object items and must cast each one back to
                // SweepCodeOperation.
                ArrayList list = new ArrayList();
                // An empty table gives an empty list. A null table throws here, and the catch
                // below returns null.
                foreach (DataRow row in table.Rows)
                {
                    SweepCodeOperation model = AE_GetModelInstance(row);
                    // Rows that fail to load are dropped without a trace in the result. For
                    // example, a table of 5 rows with one unparsable Id yields 4 models.
                    if (model != null)
                    {
                        list.Add(model);
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                // 处理异常
                ExceptionHelper.RecordException(e, "SYS_SweepCodeOperation.AE_GetModelInstance(DataTable table)");
                // Null here means the table itself could not be read, which is different from an
                // empty list.
                return null;
            }
        }

        /// <summary>
        /// 以IList方式获取模型实例
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<SweepCodeOperation> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same row loop as the ArrayList overload, but with a typed list, so callers do
                // not need to cast.
                IList<SweepCodeOperation> list = new List<SweepCodeOperation>();
                foreach (DataRow row in table.Rows)
                {
                    SweepCodeOperation model = AE_GetModelInstance(row);
                    if (model != null)
                    {
                        list.Add(model);
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                // 处理异常
                ExceptionHelper.RecordException(e, "SYS_SweepCodeOperation.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取插入记录语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders name the same 17 columns in the same
            // order. Adding a property means changing this text, the parameter array below and the
            // row loader together.
            return "INSERT INTO [SYS_SweepCodeOperation] " +
            		"([Id],[Code],[BusiOperator],[Action],[ModelString],[ModelKeyName],[ModelKeyValue],[ExtraPara1],[ExtraPara2],[ExtraPara3],[SweepUserCodes],[SweepMode],[IsDelete],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) " +
                		"VALUES " +
                		"(@Id,@Code,@BusiOperator,@Action,@ModelString,@ModelKeyName,@ModelKeyValue,@ExtraPara1,@ExtraPara2,@ExtraPara3,@SweepUserCodes,@SweepMode,@IsDelete,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取插入参数列表
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each parameter name matches a placeholder in the insert text by name, so the order
            // of this array does not matter. mId and mSys4EditVersion are not declared in this
            // class, so they come from the base model, and so do the two Sys4 properties.
            return new SqlParameter[] {
                new SqlParameter("Id", this.mId),
                new SqlParameter("Code", this.mCode),
                new SqlParameter("BusiOperator", this.mBusiOperator),
                new SqlParameter("Action", this.mAction),
                new SqlParameter("ModelString", this.mModelString),
                new SqlParameter("ModelKeyName", this.mModelKeyName),
                new SqlParameter("ModelKeyValue", this.mModelKeyValue),
                new SqlParameter("ExtraPara1", this.mExtraPara1),
                new SqlParameter("ExtraPara2", this.mExtraPara2),
                new SqlParameter("ExtraPara3", this.mExtraPara3),
                new SqlParameter("SweepUserCodes", this.mSweepUserCodes),
                new SqlParameter("SweepMode", this.mSweepMode),
                new SqlParameter("IsDelete", this.mIsDelete),
				
				new SqlParameter("ShopCode", this.mShopCode),
				
                new SqlParameter("Sys4CreateTime", this.Sys4CreateTime),
                new SqlParameter("Sys4Version", this.Sys4Version),
                new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
        }

        /// <summary>
        /// 获取删除语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause is the text from AE_GetPrimaryKeySqlString, so the statement
            // contains @PK_Id. Running it therefore needs the array from
            // AE_GetPrimaryKeySqlParameters, not the insert parameters, which have no PK_Id.
            return String.Format("Delete From [SYS_SweepCodeOperation] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取主键条件参数列表
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the model's current Id to the PK_Id placeholder used in the key condition.
            return new SqlParameter[] {
                new SqlParameter("PK_Id", this.mId)
            };
        }

        /// <summary>
        /// 获取主键条件语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The key condition uses only the Id column, so a delete removes at most the one row
            // with that Guid.
            return "[Id]=@PK_Id";
        }
    }
}
