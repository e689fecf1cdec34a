/*
 * Maps two queue tables of the same shape, SYS_SyncPushToBase and SYS_SyncPushToShare, onto model
 * objects derived from EMSModelEditable. Each class keeps one private field per column and
 * rebuilds itself from a DataRow through AE_GetModelInstance. It gives the surrounding data layer
 * a parameterized INSERT and a DELETE keyed on Code through its overridden AE_Get methods. Code is
 * read back from rows but never inserted, because it is an identity key the database assigns. The
 * two classes share no state, and every read helper catches its own exceptions, records them and
 * returns null instead of throwing.
 */
using System;
using System.Windows.Forms;
using Dalsalia.Common;
using Dalsalia.Data.Attributes;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Wellario.EMS.Models;
using Newtonsoft.Json;

namespace Wellario.EMS.Models.SYS
{
    #region [SYS_SyncPushToBase]同步指令（发送至总部）

    /// <summary>
    /// 数据表 SYS_SyncPushToBase [同步指令（发送至总部）] 的数据模型操作类。
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_SyncPushToBase", TableDescription = "同步指令（发送至总部）")]
    [Serializable]
    public class SyncPushToBase : EMSModelEditable
    {
        #region ====字段成员====

        /// <summary>
        /// Identity primary key. It is 0 on a fresh object, and only the setter or
        /// AE_GetModelInstance changes it. The delete statement filters on this value alone, so a
        /// delete on an object never loaded or assigned targets Code 0.
        /// </summary>
        private long mCode = 0;

        /// <summary>
        /// Target table name; the attribute declares 100 characters, but the setter enforces no
        /// length.
        /// </summary>
        private string mObjectName = string.Empty;

        private string mObjectKey = string.Empty;

        /// <summary>
        /// Record values as text; unlike ObjectName and ObjectKey, the attribute gives no length,
        /// so there is no declared cap here.
        /// </summary>
        private string mObjectValues = string.Empty;

        /// <summary>
        /// Written and read as a 64-bit value; the read path needs the column to arrive boxed as
        /// Int64.
        /// </summary>
        private long mObjectVersion = 0;

        private string mAction = string.Empty;

        /// <summary>
        /// One of three optional action extras; nullable columns come back as empty string when
        /// read, so a stored NULL and a stored "" look the same on the object.
        /// </summary>
        private string mActionExtA = string.Empty;

        private string mActionExtB = string.Empty;

        private string mActionExtC = string.Empty;

        /// <summary>
        /// Starts at 100 to match the attribute's DefaultValue, so a new command that never sets
        /// PRI is inserted with 100.
        /// </summary>
        private int mPRI = 100;

        /// <summary>
        /// Starts false, so a command inserted without touching this flag is stored as not
        /// executing.
        /// </summary>
        private bool mIsExecuting = false;

        /// <summary>
        /// Never written by the insert nor filled by AE_GetModelInstance; it only lives on the
        /// in-memory object.
        /// </summary>
        private DataSet mNOSAVE_Ext4ReadDatas;

        /// <summary>
        /// Like the field above, kept only in memory and absent from every SQL statement here.
        /// </summary>
        private string mNOSAVE_YTID;
        #endregion ====字段成员====

        /// <summary>
        /// 构造函数。
        /// </summary>
        public SyncPushToBase() : base()
        { }

        #region ==属性成员==

        /// <summary>
        /// 对应字段：Code（默认值：0，允许空：False，主键：True，标识列：True）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "指令编号")]
        [ModelPropertyData(DefaultValue = 0, IsPrimaryKey = true , IsIDENTITY = true)]
        public long Code
        {
            get
            {
                return this.mCode;
            }
            set
            {
               // Plain assignment with no validation or change tracking, the same pattern every
               // column setter in both classes follows.
               this.mCode = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ObjectName（默认值：""，允许空：False，长度：100）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "数据表名")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string ObjectName
        {
            get
            {
                return this.mObjectName;
            }
            set
            {
               this.mObjectName = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ObjectKey（默认值：""，允许空：False，长度：100）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务字段")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string ObjectKey
        {
            get
            {
                return this.mObjectKey;
            }
            set
            {
               this.mObjectKey = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ObjectValues（默认值：""，允许空：False）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务数值")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "")]
        public string ObjectValues
        {
            get
            {
                return this.mObjectValues;
            }
            set
            {
               this.mObjectValues = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ObjectVersion（默认值：0，允许空：False）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "版本号码")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
        public long ObjectVersion
        {
            get
            {
                return this.mObjectVersion;
            }
            set
            {
               this.mObjectVersion = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：Action（默认值：""，允许空：False，长度：100）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "同步动作")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string Action
        {
            get
            {
                return this.mAction;
            }
            set
            {
               this.mAction = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ActionExtA（默认值：""，允许空：True）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "动作扩展Ａ")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "")]
        public string ActionExtA
        {
            get
            {
                return this.mActionExtA;
            }
            set
            {
               this.mActionExtA = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ActionExtB（默认值：""，允许空：True）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "动作扩展Ｂ")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "")]
        public string ActionExtB
        {
            get
            {
                return this.mActionExtB;
            }
            set
            {
               this.mActionExtB = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ActionExtC（默认值：""，允许空：True）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "动作扩展Ｃ")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "")]
        public string ActionExtC
        {
            get
            {
                return this.mActionExtC;
            }
            set
            {
               this.mActionExtC = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：PRI（默认值：100，允许空：False）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "优先级别")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 100)]
        public int PRI
        {
            get
            {
                return this.mPRI;
            }
            set
            {
               this.mPRI = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：IsExecuting（默认值：False，允许空：False）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "正在执行")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsExecuting
        {
            get
            {
                return this.mIsExecuting;
            }
            set
            {
               this.mIsExecuting = value;                  //原值

            }
        }

        ///<summary>
        ///非持久性属性，返回扩展用的返回值
        ///</summary>
        public DataSet NOSAVE_Ext4ReadDatas
        {
            get {return this.mNOSAVE_Ext4ReadDatas;}
            set {this.mNOSAVE_Ext4ReadDatas = value;}
        }

        ///<summary>
        ///非持久性属性，记录当前操作的员工ID
        ///</summary>
        public string NOSAVE_YTID
        {
            get {return this.mNOSAVE_YTID;}
            set {this.mNOSAVE_YTID = value;}
        }
        #endregion ==属性成员==

        #region 公共方法集

        /// <summary>
        /// 根据一行 DataRow 对象数据构造并返回一个模型类实体。
        /// </summary>
        public static SyncPushToBase AE_GetModelInstance(DataRow row)
        {
            try
            {
                SyncPushToBase data = new SyncPushToBase();

                // Marks the object as built from an existing row rather than a new one.
                data.IsNew = false;

                // The (long) cast unboxes, so the column value must be exactly Int64. An Int32 or
                // a DBNull throws InvalidCastException, and the catch below turns that into a null
                // result.
                data.Code = (long)row["Code"];

                // ToString turns DBNull into an empty string, so text columns never fail here even
                // when NULL.
                data.ObjectName = row["ObjectName"].ToString();

                data.ObjectKey = row["ObjectKey"].ToString();

                data.ObjectValues = row["ObjectValues"].ToString();

                data.ObjectVersion = (long)row["ObjectVersion"];

                data.Action = row["Action"].ToString();

                data.ActionExtA = row["ActionExtA"].ToString();

                data.ActionExtB = row["ActionExtB"].ToString();

                data.ActionExtC = row["ActionExtC"].ToString();

                // Unboxing again: PRI must arrive as Int32. The same rule holds for IsExecuting as
                // Boolean, Sys4CreateTime as DateTime, and the two version columns as Int64 and
                // Int32.
                data.PRI = (int)row["PRI"];

                data.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];

                data.IsExecuting = (bool)row["IsExecuting"];

                // Id goes through its string form and is parsed back, so any value whose text is
                // not a GUID throws FormatException, which is caught like the cast failures.
                data.Id = new Guid(row["Id"].ToString());

                data.Sys4Version = (long)row["Sys4Version"];

                data.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return data;
            }
            catch (Exception ex)
            {
                // Any failing column loses the whole row: the exception is logged under this tag
                // and the caller gets null, so callers must check for null before use.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SYS_SyncPushToBase.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 从查询出来的Table中得到对象集合
        /// </summary>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList datas = new System.Collections.ArrayList();
                // Each row goes through the single-row overload, which catches its own errors. A
                // bad row is therefore left out instead of stopping the loop, and the outer
                // catch is left mostly for a null table.
                foreach (DataRow row in table.Rows)
                {
                    // Example: three rows where the second has DBNull in PRI give a list of Count
                    // 2, not an exception.
                    if (AE_GetModelInstance(row) is SyncPushToBase item) datas.Add(item);
                }
                return datas;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SYS_SyncPushToBase.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 转换成IList
        /// </summary>
        public static IList<SyncPushToBase> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload but typed. The bad-row rule holds too, so
                // the typed list leaves out bad rows as well.
                IList<SyncPushToBase> datas = new List<SyncPushToBase>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SyncPushToBase item) datas.Add(item);
                }
                return datas;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SYS_SyncPushToBase.AE_GetModelInstanceIList");
                return null;
            }
        }

        #region 生成数据库操作的 SQL 指令
        /// <summary>
        /// 得到一个插入对应数据表的Insert 语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Code is left out of both lists because the database fills the identity column. Each
            // bracketed column lines up by position with its @ placeholder, so adding a column
            // means editing both lists and the parameter array below.
            return "INSERT INTO [SYS_SyncPushToBase] ([ObjectName],[ObjectKey],[ObjectValues],[ObjectVersion],[Action],[ActionExtA],[ActionExtB],[ActionExtC],[PRI],[Sys4CreateTime],[IsExecuting],[Id],[Sys4Version],[Sys4EditVersion]) VALUES (@ObjectName,@ObjectKey,@ObjectValues,@ObjectVersion,@Action,@ActionExtA,@ActionExtB,@ActionExtC,@PRI,@Sys4CreateTime,@IsExecuting,@Id,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取插入SQL语句的参数集合
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names carry no @ prefix, and SqlClient matches them to the @ placeholders
            // above. Every placeholder needs exactly one entry here. Sys4CreateTime and
            // Sys4Version are read through properties, while Id and Sys4EditVersion come from the
            // inherited fields mId and mSys4EditVersion.
            return new SqlParameter[]{
						new SqlParameter("ObjectName",this.mObjectName),
						new SqlParameter("ObjectKey",this.mObjectKey),
						new SqlParameter("ObjectValues",this.mObjectValues),
						new SqlParameter("ObjectVersion",this.mObjectVersion),
						new SqlParameter("Action",this.mAction),
						new SqlParameter("ActionExtA",this.mActionExtA),
						new SqlParameter("ActionExtB",this.mActionExtB),
						new SqlParameter("ActionExtC",this.mActionExtC),
						new SqlParameter("PRI",this.mPRI),
						new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
						new SqlParameter("IsExecuting",this.mIsExecuting),
						new SqlParameter("Id",this.mId),
						new SqlParameter("Sys4Version",this.Sys4Version),
						new SqlParameter("Sys4EditVersion",this.mSys4EditVersion)};
        }

        /// <summary>
        /// 得到一个删除对应数据表数据的Delete语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Only the WHERE text comes from AE_GetPrimaryKeySqlString. The command runs only once
            // the caller also attaches the array from AE_GetPrimaryKeySqlParameters, because
            // @PK_Code is otherwise unbound.
            return string.Format("Delete From [SYS_SyncPushToBase] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 返回主键参数集合。
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps the key parameter apart from the insert names, so both sets can
            // sit on one command without a name clash.
            return new SqlParameter[]{
						new SqlParameter("PK_Code", this.mCode)};
        }

        /// <summary>
        /// 返回主键条件语句，如：[ID] = @ID
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Must name the same parameter that AE_GetPrimaryKeySqlParameters builds; renaming one
            // side alone breaks the delete.
            return "[Code]=@PK_Code";
        }
        #endregion 生成数据库操作的 SQL 指令
        #endregion 公共方法集
    }
    #endregion

    #region [SYS_SyncPushToShare]共享指令（分发给门店）

    /// <summary>
    /// 数据表 SYS_SyncPushToShare [共享指令（分发给门店）] 的数据模型操作类。
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_SyncPushToShare", TableDescription = "共享指令（分发给门店）")]
    [Serializable]
    public class SyncPushToShare : EMSModelEditable
    {
        #region ====字段成员====

        /// <summary>
        /// Identity key for the share queue, with the same rules as the push-to-base class: 0 until
        /// assigned or read, never inserted, and the only delete filter.
        /// </summary>
        private long mCode = 0;

        private string mObjectName = string.Empty;

        private string mObjectKey = string.Empty;

        private string mObjectValues = string.Empty;

        private long mObjectVersion = 0;

        private string mAction = string.Empty;

        private string mActionExtA = string.Empty;

        private string mActionExtB = string.Empty;

        private string mActionExtC = string.Empty;

        /// <summary>
        /// Same default of 100 as the other queue, matching this table's attribute.
        /// </summary>
        private int mPRI = 100;

        private bool mIsExecuting = false;

        /// <summary>
        /// In-memory only here as well; neither the insert nor the row reader touches this or the
        /// following field.
        /// </summary>
        private DataSet mNOSAVE_Ext4ReadDatas;

        private string mNOSAVE_YTID;
        #endregion ====字段成员====

        /// <summary>
        /// 构造函数。
        /// </summary>
        public SyncPushToShare() : base()
        { }

        #region ==属性成员==

        /// <summary>
        /// 对应字段：Code（默认值：0，允许空：False，主键：True，标识列：True）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "指令编号")]
        [ModelPropertyData(DefaultValue = 0, IsPrimaryKey = true , IsIDENTITY = true)]
        public long Code
        {
            get
            {
                return this.mCode;
            }
            set
            {
               this.mCode = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ObjectName（默认值：""，允许空：False，长度：100）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "数据表名")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string ObjectName
        {
            get
            {
                return this.mObjectName;
            }
            set
            {
               this.mObjectName = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ObjectKey（默认值：""，允许空：False，长度：100）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务字段")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string ObjectKey
        {
            get
            {
                return this.mObjectKey;
            }
            set
            {
               this.mObjectKey = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ObjectValues（默认值：""，允许空：False）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务数值")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "")]
        public string ObjectValues
        {
            get
            {
                return this.mObjectValues;
            }
            set
            {
               this.mObjectValues = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ObjectVersion（默认值：0，允许空：False）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "版本号码")]
        [ModelPropertyData(DefaultValue = 0)]
        public long ObjectVersion
        {
            get
            {
                return this.mObjectVersion;
            }
            set
            {
               this.mObjectVersion = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：Action（默认值：""，允许空：False，长度：100）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "同步动作")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string Action
        {
            get
            {
                return this.mAction;
            }
            set
            {
               this.mAction = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ActionExtA（默认值：""，允许空：True）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "动作扩展Ａ")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "")]
        public string ActionExtA
        {
            get
            {
                return this.mActionExtA;
            }
            set
            {
               this.mActionExtA = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ActionExtB（默认值：""，允许空：True）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "动作扩展Ｂ")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "")]
        public string ActionExtB
        {
            get
            {
                return this.mActionExtB;
            }
            set
            {
               this.mActionExtB = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：ActionExtC（默认值：""，允许空：True）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "动作扩展Ｃ")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "")]
        public string ActionExtC
        {
            get
            {
                return this.mActionExtC;
            }
            set
            {
               this.mActionExtC = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：PRI（默认值：100，允许空：False）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "优先级别")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 100)]
        public int PRI
        {
            get
            {
                return this.mPRI;
            }
            set
            {
               this.mPRI = value;                  //原值

            }
        }

        /// <summary>
        /// 对应字段：IsExecuting（默认值：False，允许空：False）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "正在执行")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsExecuting
        {
            get
            {
                return this.mIsExecuting;
            }
            set
            {
               // Setter stores the flag directly; nothing in this class flips it, so any change
               // comes from callers.
               this.mIsExecuting = value;                  //原值

            }
        }

        ///<summary>
        ///非持久性属性，返回扩展用的返回值
        ///</summary>
        public DataSet NOSAVE_Ext4ReadDatas
        {
            get {return this.mNOSAVE_Ext4ReadDatas;}
            set {this.mNOSAVE_Ext4ReadDatas = value;}
        }

        ///<summary>
        ///非持久性属性，记录当前操作的员工ID
        ///</summary>
        public string NOSAVE_YTID
        {
            get {return this.mNOSAVE_YTID;}
            set {this.mNOSAVE_YTID = value;}
        }
        #endregion ==属性成员==

        #region 公共方法集

        /// <summary>
        /// 根据一行 DataRow 对象数据构造并返回一个模型类实体。
        /// </summary>
        public static SyncPushToShare AE_GetModelInstance(DataRow row)
        {
            try
            {
                SyncPushToShare data = new SyncPushToShare();

                // Flags the rebuilt share command as loaded from an existing row.
                data.IsNew = false;

                // The same exact-type unboxing rule applies, so a share row with Code typed other
                // than Int64, or NULL, yields null from this method.
                data.Code = (long)row["Code"];

                data.ObjectName = row["ObjectName"].ToString();

                data.ObjectKey = row["ObjectKey"].ToString();

                data.ObjectValues = row["ObjectValues"].ToString();

                data.ObjectVersion = (long)row["ObjectVersion"];

                data.Action = row["Action"].ToString();

                // Nullable extras again fold DBNull into empty string through ToString.
                data.ActionExtA = row["ActionExtA"].ToString();

                data.ActionExtB = row["ActionExtB"].ToString();

                data.ActionExtC = row["ActionExtC"].ToString();

                data.PRI = (int)row["PRI"];

                data.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];

                data.IsExecuting = (bool)row["IsExecuting"];

                // Parsed from text as in the other class, so a malformed Id fails the whole row.
                data.Id = new Guid(row["Id"].ToString());

                data.Sys4Version = (long)row["Sys4Version"];

                data.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return data;
            }
            catch (Exception ex)
            {
                // The log tag names the share table, which keeps its failures distinct from the
                // push-to-base reader in recorded exceptions.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SYS_SyncPushToShare.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 从查询出来的Table中得到对象集合
        /// </summary>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList datas = new System.Collections.ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A failing row is left out rather than aborting, so the returned
                    // ArrayList keeps one entry per readable table row.
                    if (AE_GetModelInstance(row) is SyncPushToShare item) datas.Add(item);
                }
                return datas;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SYS_SyncPushToShare.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 转换成IList
        /// </summary>
        public static IList<SyncPushToShare> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed counterpart of the loop above with the same skipping of each bad
                // row.
                IList<SyncPushToShare> datas = new List<SyncPushToShare>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SyncPushToShare item) datas.Add(item);
                }
                return datas;
            }
            catch (Exception ex)
            {
                // Reached chiefly when the table itself is null; the caller then gets null instead
                // of an empty list.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SYS_SyncPushToShare.AE_GetModelInstanceIList");
                return null;
            }
        }

        #region 生成数据库操作的 SQL 指令
        /// <summary>
        /// 得到一个插入对应数据表的Insert 语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Same column order and placeholders as the push-to-base insert, but aimed at
            // SYS_SyncPushToShare; Code is again left to the identity column.
            return "INSERT INTO [SYS_SyncPushToShare] ([ObjectName],[ObjectKey],[ObjectValues],[ObjectVersion],[Action],[ActionExtA],[ActionExtB],[ActionExtC],[PRI],[Sys4CreateTime],[IsExecuting],[Id],[Sys4Version],[Sys4EditVersion]) VALUES (@ObjectName,@ObjectKey,@ObjectValues,@ObjectVersion,@Action,@ActionExtA,@ActionExtB,@ActionExtC,@PRI,@Sys4CreateTime,@IsExecuting,@Id,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取插入SQL语句的参数集合
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Fourteen parameters, one per placeholder, with the same mix of own fields, inherited
            // properties and inherited fields as the other class.
            return new SqlParameter[]{
						new SqlParameter("ObjectName",this.mObjectName),
						new SqlParameter("ObjectKey",this.mObjectKey),
						new SqlParameter("ObjectValues",this.mObjectValues),
						new SqlParameter("ObjectVersion",this.mObjectVersion),
						new SqlParameter("Action",this.mAction),
						new SqlParameter("ActionExtA",this.mActionExtA),
						new SqlParameter("ActionExtB",this.mActionExtB),
						new SqlParameter("ActionExtC",this.mActionExtC),
						new SqlParameter("PRI",this.mPRI),
						new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
						new SqlParameter("IsExecuting",this.mIsExecuting),
						new SqlParameter("Id",this.mId),
						new SqlParameter("Sys4Version",this.Sys4Version),
						new SqlParameter("Sys4EditVersion",this.mSys4EditVersion)};
        }

        /// <summary>
        /// 得到一个删除对应数据表数据的Delete语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Code only. The caller supplies the @PK_Code value through
            // AE_GetPrimaryKeySqlParameters on the same command.
            return string.Format("Delete From [SYS_SyncPushToShare] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 返回主键参数集合。
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Carries the current mCode, so the delete removes whichever row has the Code this
            // object holds when the command is built.
            return new SqlParameter[]{
						new SqlParameter("PK_Code", this.mCode)};
        }

        /// <summary>
        /// 返回主键条件语句，如：[ID] = @ID
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Shares the parameter name PK_Code with the array above; the two methods must change
            // together.
            return "[Code]=@PK_Code";
        }
        #endregion 生成数据库操作的 SQL 指令
        #endregion 公共方法集
    }
    #endregion
}
