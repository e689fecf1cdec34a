/*
 * Holds one sync command for a single chain store and converts it between ADO.NET rows and SQL
 * Server statements. Reads go through AE_GetModelInstance(DataRow), which the two DataTable
 * overloads call once per row. Writes use the insert and delete string builders, and each builder
 * has a matching parameter method whose names line up with its placeholders. Every statement
 * targets a per-store table whose name ends in the ShopCode value, so ShopCode must hold the
 * target store before any SQL is built. The Code key is assigned by the database, so inserts leave
 * it out and only the delete key clause uses it.
 */
using System;
using System.Collections.Generic;

using Dalsalia.Data.Attributes;

using System.Collections;


using Dalsalia.GTCore;

using System.Data.SqlClient;

using System.Data;



namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 数据表结构模型类
    /// 同步指令（发送至门店）
    /// </summary>

    [Serializable]

    [EMSModelClassOperate(IsAllowedMoreOperate = true)]

    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_SyncPushToShop", TableSplitByFieldFullValue = "ShopCode", TableDescription = "同步指令（发送至门店）")]

    public class SyncPushToShop : EMSModelEditable
    {
        /// <summary>
        /// Identity primary key: the database fills it, so it stays 0 on a newly built object, the
        /// insert never sends it, and it is the only value the delete clause matches on.
        /// </summary>
        private long mCode = 0;
        /// <summary>
        /// 指令编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "指令编号")]

        [ModelPropertyDataAttribute(DefaultValue = 0, IsPrimaryKey = true, IsIDENTITY = true)]

        public long Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// Besides being stored as a column, this value picks the physical table: ShopCode 12 sends
        /// the insert and the delete to [SYS_SyncPushToShop_12], which matches the ShopCode split
        /// field named on the class attribute.
        /// </summary>
        private int mShopCode = 0;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "连锁门店")]

        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = 0)]

        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        private string mObjectName = String.Empty;
        /// <summary>
        /// 数据表名
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "数据表名")]

        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]

        public string ObjectName
        {
            get { return mObjectName; }
            set { mObjectName = value; }
        }

        private string mObjectKey = String.Empty;
        /// <summary>
        /// 业务字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "业务字段")]

        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]

        public string ObjectKey
        {
            get { return mObjectKey; }
            set { mObjectKey = value; }
        }

        private string mObjectValues = String.Empty;
        /// <summary>
        /// 业务数值
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "业务数值")]

        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "")]

        public string ObjectValues
        {
            get { return mObjectValues; }
            set { mObjectValues = value; }
        }

        private long mObjectVersion = 0;
        /// <summary>
        /// 版本号码
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "版本号码")]

        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = 0)]

        public long ObjectVersion
        {
            get { return mObjectVersion; }
            set { mObjectVersion = value; }
        }

        private string mAction = String.Empty;
        /// <summary>
        /// 同步动作
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "同步动作")]

        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]

        public string Action
        {
            get { return mAction; }
            set { mAction = value; }
        }

        /// <summary>
        /// The three extension columns are the only nullable text fields here; a database NULL
        /// comes back through ToString as an empty string, so after loading the model never holds
        /// null for them.
        /// </summary>
        private string mActionExtA = String.Empty;
        /// <summary>
        /// 动作扩展Ａ
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "动作扩展Ａ")]

        [ModelPropertyDataAttribute(IsAllowNull = true, DefaultValue = "")]

        public string ActionExtA
        {
            get { return mActionExtA; }
            set { mActionExtA = value; }
        }

        private string mActionExtB = String.Empty;
        /// <summary>
        /// 动作扩展Ｂ
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "动作扩展Ｂ")]

        [ModelPropertyDataAttribute(IsAllowNull = true, DefaultValue = "")]

        public string ActionExtB
        {
            get { return mActionExtB; }
            set { mActionExtB = value; }
        }

        private string mActionExtC = String.Empty;
        /// <summary>
        /// 动作扩展Ｃ
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "动作扩展Ｃ")]

        [ModelPropertyDataAttribute(IsAllowNull = true, DefaultValue = "")]

        public string ActionExtC
        {
            get { return mActionExtC; }
            set { mActionExtC = value; }
        }

        /// <summary>
        /// Starts at 100, the same default the column attribute declares, so a command built in
        /// code without a priority matches one defaulted by the schema.
        /// </summary>
        private int mPRI = 100;
        /// <summary>
        /// 优先级别
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "优先级别")]

        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = 100)]

        public int PRI
        {
            get { return mPRI; }
            set { mPRI = value; }
        }

        private bool mIsExecuting = false;
        /// <summary>
        /// 正在执行
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "正在执行")]

        [ModelPropertyDataAttribute(DefaultValue = false)]

        public bool IsExecuting
        {
            get { return mIsExecuting; }
            set { mIsExecuting = value; }
        }

        private string mSameCheckString = String.Empty;
        /// <summary>
        /// 快速检索
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "快速检索")]

        [ModelPropertyDataAttribute(DefaultValue = "")]

        public string SameCheckString
        {
            get { return mSameCheckString; }
            set { mSameCheckString = value; }
        }

        /// <summary>
        /// The NOSAVE_ members are neither read by the row mapping nor sent by the insert, so
        /// whatever they hold lives only on this in-memory object.
        /// </summary>
        private DataSet mNOSAVE_Ext4ReadDatas;

        public DataSet NOSAVE_Ext4ReadDatas
        {
            get { return mNOSAVE_Ext4ReadDatas; }
            set { mNOSAVE_Ext4ReadDatas = value; }
        }
        private string mNOSAVE_YTID;

        public string NOSAVE_YTID
        {
            get { return mNOSAVE_YTID; }
            set { mNOSAVE_YTID = value; }
        }

        #region Define Construction Funcsion

        /// <summary>
        /// 构造函数
        /// 构造函数
        /// </summary>
        public SyncPushToShop()
        {
        }
        #endregion


        #region 实现数据表属性和模型对象之间的绑定转换

        /// <summary>
        /// 获得单个模型实例
        /// 获得单个模型实例
        /// </summary>
        /// <param name="row">数据库查询结果行</param>
        /// <returns>数据模型实例，错误返回 null</returns>
        public static SyncPushToShop AE_GetModelInstance(DataRow row)
        {
            // Any failure while mapping is logged and turned into a null return instead of an
            // exception, for example a DBNull or differently typed value under a direct cast, or
            // an Id that is not GUID text.
            try
            {
                SyncPushToShop model = new SyncPushToShop();
                // Marks the object as loaded rather than new, since it mirrors a row that already
                // exists.
                model.IsNew = false;

                // Id is parsed from the column's text, so this works whether the column arrives as
                // a Guid or as a string holding one.
                model.Id = new Guid(row["Id"].ToString());

                // Direct unboxing casts need exact column types: Code and the version columns must
                // be bigint, PRI and Sys4EditVersion int, and IsExecuting bit. A NULL or any other
                // type throws and ends in the null return.
                model.Code = (long)row["Code"];

                // Read as an int to match the int property.
                model.ShopCode = row["ShopCode"].StoneConvert<int>(0);

                model.ObjectName = row["ObjectName"].ToString();

                model.ObjectKey = row["ObjectKey"].ToString();

                model.ObjectValues = row["ObjectValues"].ToString();

                model.ObjectVersion = (long)row["ObjectVersion"];

                model.Action = row["Action"].ToString();

                model.ActionExtA = row["ActionExtA"].ToString();

                model.ActionExtB = row["ActionExtB"].ToString();

                model.ActionExtC = row["ActionExtC"].ToString();

                model.SameCheckString = row["SameCheckString"].ToString();

                model.PRI = (int)row["PRI"];

                // Sys4CreateTime, Sys4Version and Sys4EditVersion are inherited members, and the
                // insert writes them back as well.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];

                model.IsExecuting = (bool)row["IsExecuting"];

                model.Sys4Version = (long)row["Sys4Version"];

                model.Sys4EditVersion = (int)row["Sys4EditVersion"];



                return model;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SYS_SyncPushToShop.AE_GetModelInstance");
                return null;
            }

        }

        /// <summary>
        /// 获得单个模型实例（表实体）
        /// 获得单个模型实例（表实体）
        /// </summary>
        /// <param name="table">数据库查询结果表格</param>
        /// <returns>数据模型实例，错误返回 null</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    // A row that fails mapping is left out rather than stopping the loop,
                    // because the single-row overload catches its own errors.
                    if (AE_GetModelInstance(row) is SyncPushToShop item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                // Reached only when the table itself cannot be walked, for example a null table,
                // so the whole result becomes null.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SYS_SyncPushToShop.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获得单个模型实例（表实体）
        /// 获得单个模型实例（表实体）
        /// </summary>
        /// <param name="table">数据库查询结果表格</param>
        /// <returns>数据模型实例，错误返回 null</returns>
        public static IList<SyncPushToShop> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<SyncPushToShop> list = new List<SyncPushToShop>();

                foreach (DataRow row in table.Rows)
                {
                    // Same behaviour as the ArrayList overload: rows that fail to map are left out of
                    // the typed list.
                    if (AE_GetModelInstance(row) is SyncPushToShop item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SYS_SyncPushToShop.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion


        #region 实现通用化模型对象的增删改的方法（主键由代码生成器自动判别）

        /// <summary>
        /// 得到针对该对象的插入指令代码
        /// </summary>
        /// <returns>插入指令代码</returns>
        public override string AE_GetInsertSqlString()
        {
            // Code is left out of both the column list and the VALUES list because the database
            // assigns the identity; every other placeholder has a same-named entry in
            // AE_GetInsertSqlParameters. The table name is built from the integer shop code rather
            // than passed as a parameter, because SQL parameters cannot stand for table names.
            return "INSERT INTO [SYS_SyncPushToShop_" + mShopCode.ToString() + "] ([Id],[ShopCode],[ObjectName],[ObjectKey],[ObjectValues],[ObjectVersion],[Action],[ActionExtA],[ActionExtB],[ActionExtC],[SameCheckString],[PRI],[Sys4CreateTime],[IsExecuting],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@ShopCode,@ObjectName,@ObjectKey,@ObjectValues,@ObjectVersion,@Action,@ActionExtA,@ActionExtB,@ActionExtC,@SameCheckString,@PRI,@Sys4CreateTime,@IsExecuting,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>
        /// 得到针对该表的插入指令的参数集合
        /// </summary>
        /// <returns>数据库参数集合</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // SqlClient binds these by name, not by position, so each name here must match a
            // placeholder in AE_GetInsertSqlString apart from the leading @. Adding a column means
            // changing both places together.
            return new SqlParameter[] 
            { 
                new SqlParameter("Id", mId),
                new SqlParameter("ShopCode", mShopCode),
                new SqlParameter("ObjectName", mObjectName),
                new SqlParameter("ObjectKey", mObjectKey),
                new SqlParameter("ObjectValues", mObjectValues),
                new SqlParameter("ObjectVersion", mObjectVersion),
                new SqlParameter("Action", mAction),
                new SqlParameter("ActionExtA", mActionExtA),
                new SqlParameter("ActionExtB", mActionExtB),
                new SqlParameter("ActionExtC", mActionExtC),
                new SqlParameter("SameCheckString", mSameCheckString),
                new SqlParameter("PRI", mPRI),
                new SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new SqlParameter("IsExecuting", mIsExecuting),
                new SqlParameter("Sys4Version", mSys4Version),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }

        /// <summary>
        /// 得到该对象的删除指令代码
        /// </summary>
        /// <returns>删除指令代码</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Argument {1} is the shop code and {0} is the key clause, so ShopCode 12 gives
            // "Delete From [SYS_SyncPushToShop_12] Where [Code]=@PK_Code", which needs the PK_Code
            // parameter from AE_GetPrimaryKeySqlParameters.
            return String.Format("Delete From [SYS_SyncPushToShop_{1}] Where {0}", AE_GetPrimaryKeySqlString(), mShopCode);
        }

        /// <summary>
        /// 得到此对象的操作主键所用的数据库参数集合
        /// </summary>
        /// <returns>主键数据库参数集合</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Carries mCode under the name that AE_GetPrimaryKeySqlString uses; an object that was
            // never loaded still holds Code 0 here.
            return new SqlParameter[] { new SqlParameter("PK_Code", mCode) };
        }

        /// <summary>
        /// 得到此对象的主键的描述语句
        /// </summary>
        /// <returns>查询此对象时的主键描述语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Key clause that AE_GetDeleteSqlString embeds; its placeholder must stay in step with
            // the PK_Code parameter name.
            return "[Code]=@PK_Code";
        }
        #endregion

    }
}
