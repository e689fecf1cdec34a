/*
 * Maps one instant-message record between .NET objects and rows of the NIM_EMSIMMessage table,
 * with one public property per column and class attributes that set the table name and the sync
 * options for join and run. Reading goes from a DataRow to AE_GetModelInstance(DataRow). The two
 * DataTable overloads call that method once per row and drop any null result. Writing goes the
 * other way: AE_GetInsertSqlString supplies the statement and AE_GetInsertSqlParameters the
 * matching values. Delete builds on the single [Id]=@PK_Id condition, which
 * AE_GetPrimaryKeySqlParameters binds. The column set must stay identical across the row reader,
 * the INSERT text and the parameter array.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.SYS;
using Wellario.EMS.Models.NIM;

namespace Wellario.EMS.Models.NIM
{
    /// <summary>
    /// 即时通讯消息模型
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "NIM_EMSIMMessage", TableDescription = "即时通讯消息")]


    public class EMSIMMessage: EMSModelEditable
    {
        /// <summary>
        /// Creation time and version have no public property, and in this class they are assigned
        /// only when a row is read in AE_GetModelInstance. They are written back through the insert
        /// parameters. On an instance made with the constructor they keep their type defaults,
        /// DateTime.MinValue and 0.
        /// </summary>
        private DateTime mSys4CreateTime;
        private long mSys4Version;

		/// <summary>
        /// 构造函数
        /// </summary>
        public EMSIMMessage():
            base()
        {
        }
        /// <summary>
        /// Where an attribute gives a DefaultValue, the backing field starts at that same value, so
        /// a newly constructed message already holds the declared defaults. The setters store
        /// whatever they receive, without range or content checks.
        /// </summary>
        private int mBase_Count = 0;
        /// <summary>
        /// 消息剩余条数
        /// </summary>
		[ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull = false)]
		[ModelPropertyCommonAttribute(ChinaName = "消息剩余条数")]
        public int Base_Count
        {
            get { return mBase_Count; }
            set 
            { 
                mBase_Count = value; 
            }
        }

        /// <summary>
        /// Declared lengths differ per column: 50 here, and 100 for the message id, message type,
        /// sender, target, creator code and Busi_ codes. User_Id allows 64, User_Name 128, the
        /// portrait and image URL 1024, and text content 4096. The setters do not check length.
        /// </summary>
        private string mBase_ClazzName = string.Empty;
        /// <summary>
        /// 消息类型字符串
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 50,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "消息类型字符串")]
        public string Base_ClazzName
        {
            get { return mBase_ClazzName; }
            set 
            { 
                mBase_ClazzName = value; 
            }
        }

        private int mBase_ConversationType = 0;
        /// <summary>
        /// 会话类型
        /// </summary>
		[ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull = false)]
		[ModelPropertyCommonAttribute(ChinaName = "会话类型")]
        public int Base_ConversationType
        {
            get { return mBase_ConversationType; }
            set 
            { 
                mBase_ConversationType = value; 
            }
        }

        private bool mBase_Direction = false;
        /// <summary>
        /// 消息方向（接收true，发送false）
        /// </summary>
		[ModelPropertyDataAttribute(DefaultValue = false)]
		[ModelPropertyCommonAttribute(ChinaName = "消息方向（接收true，发送false）")]
        public bool Base_Direction
        {
            get { return mBase_Direction; }
            set 
            { 
                mBase_Direction = value; 
            }
        }

        private string mBase_MessageId = string.Empty;
        /// <summary>
        /// 消息编号
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 100,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "消息编号")]
        public string Base_MessageId
        {
            get { return mBase_MessageId; }
            set 
            { 
                mBase_MessageId = value; 
            }
        }

        private string mBase_MessageType = string.Empty;
        /// <summary>
        /// 消息类型
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 100,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "消息类型")]
        public string Base_MessageType
        {
            get { return mBase_MessageType; }
            set 
            { 
                mBase_MessageType = value; 
            }
        }

        /// <summary>
        /// The receive and send times have neither an initializer nor a DefaultValue, so a new
        /// message holds DateTime.MinValue in both until they are assigned. The reader casts these
        /// columns directly, so a DBNull in either makes that row fail to load.
        /// </summary>
        private DateTime mBase_RcvTime;
        /// <summary>
        /// 接收时间
        /// </summary>
		[ModelPropertyDataAttribute(IsAllowNull = false)]
		[ModelPropertyCommonAttribute(ChinaName = "接收时间")]
        public DateTime Base_RcvTime
        {
            get { return mBase_RcvTime; }
            set 
            { 
                mBase_RcvTime = value; 
            }
        }

        private int mBase_ReadStatus = 0;
        /// <summary>
        /// 读取状态
        /// </summary>
		[ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull = false)]
		[ModelPropertyCommonAttribute(ChinaName = "读取状态")]
        public int Base_ReadStatus
        {
            get { return mBase_ReadStatus; }
            set 
            { 
                mBase_ReadStatus = value; 
            }
        }

        private int mBase_SendStatus = 0;
        /// <summary>
        /// 发送状态（0，1，判断是否成功发给对方）
        /// </summary>
		[ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull = false)]
		[ModelPropertyCommonAttribute(ChinaName = "发送状态（0，1，判断是否成功发给对方）")]
        public int Base_SendStatus
        {
            get { return mBase_SendStatus; }
            set 
            { 
                mBase_SendStatus = value; 
            }
        }

        private DateTime mBase_SendTime;
        /// <summary>
        /// 发送时间
        /// </summary>
		[ModelPropertyDataAttribute(IsAllowNull = false)]
		[ModelPropertyCommonAttribute(ChinaName = "发送时间")]
        public DateTime Base_SendTime
        {
            get { return mBase_SendTime; }
            set 
            { 
                mBase_SendTime = value; 
            }
        }

        private string mBase_SenderId = string.Empty;
        /// <summary>
        /// 消息发送方UserId
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 100,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "消息发送方UserId")]
        public string Base_SenderId
        {
            get { return mBase_SenderId; }
            set 
            { 
                mBase_SenderId = value; 
            }
        }

        private string mBase_TargetId = string.Empty;
        /// <summary>
        /// 消息接收方UserId
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 100,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "消息接收方UserId")]
        public string Base_TargetId
        {
            get { return mBase_TargetId; }
            set 
            { 
                mBase_TargetId = value; 
            }
        }

        private string mUser_Id = string.Empty;
        /// <summary>
        /// 消息发送人（Id）
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 64,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "消息发送人（Id）")]
        public string User_Id
        {
            get { return mUser_Id; }
            set 
            { 
                mUser_Id = value; 
            }
        }

        private string mUser_Name = string.Empty;
        /// <summary>
        /// 消息发送人（昵称）
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 128,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "消息发送人（昵称）")]
        public string User_Name
        {
            get { return mUser_Name; }
            set 
            { 
                mUser_Name = value; 
            }
        }

        private string mUser_Portrait = string.Empty;
        /// <summary>
        /// 消息发送人（头像）
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 1024,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "消息发送人（头像）")]
        public string User_Portrait
        {
            get { return mUser_Portrait; }
            set 
            { 
                mUser_Portrait = value; 
            }
        }

        private string mTEXT_MsgContent = string.Empty;
        /// <summary>
        /// 文字消息内容
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 4096,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "文字消息内容")]
        public string TEXT_MsgContent
        {
            get { return mTEXT_MsgContent; }
            set 
            { 
                mTEXT_MsgContent = value; 
            }
        }

        /// <summary>
        /// Unlike the neighbouring string columns, this one declares no DataLength in its
        /// attribute.
        /// </summary>
        private string mIMAGE_MsgContent = string.Empty;
        /// <summary>
        /// 图片消息内容
        /// </summary>
		[ModelPropertyDataAttribute(DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "图片消息内容")]
        public string IMAGE_MsgContent
        {
            get { return mIMAGE_MsgContent; }
            set 
            { 
                mIMAGE_MsgContent = value; 
            }
        }

        private string mIMAGE_MsgImageURL = string.Empty;
        /// <summary>
        /// 图片消息地址
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 1024,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "图片消息地址")]
        public string IMAGE_MsgImageURL
        {
            get { return mIMAGE_MsgImageURL; }
            set 
            { 
                mIMAGE_MsgImageURL = value; 
            }
        }

        private bool mIMAGE_MsgImageIsFull = false;
        /// <summary>
        /// 图片消息是否是原图
        /// </summary>
		[ModelPropertyDataAttribute(DefaultValue = false)]
		[ModelPropertyCommonAttribute(ChinaName = "图片消息是否是原图")]
        public bool IMAGE_MsgImageIsFull
        {
            get { return mIMAGE_MsgImageIsFull; }
            set 
            { 
                mIMAGE_MsgImageIsFull = value; 
            }
        }

        private string mBusi_Platform = string.Empty;
        /// <summary>
        /// 业务平台
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 100,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "业务平台")]
        public string Busi_Platform
        {
            get { return mBusi_Platform; }
            set 
            { 
                mBusi_Platform = value; 
            }
        }

        private string mBusi_UserCode = string.Empty;
        /// <summary>
        /// 平台用户编号
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 100,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "平台用户编号")]
        public string Busi_UserCode
        {
            get { return mBusi_UserCode; }
            set 
            { 
                mBusi_UserCode = value; 
            }
        }

        private string mBusi_RelatedBillType = string.Empty;
        /// <summary>
        /// 平台相关单据类型
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 100,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "平台相关单据类型")]
        public string Busi_RelatedBillType
        {
            get { return mBusi_RelatedBillType; }
            set 
            { 
                mBusi_RelatedBillType = value; 
            }
        }

        private string mBusi_RelatedBillCode = string.Empty;
        /// <summary>
        /// 平台相关单据号
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 100,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "平台相关单据号")]
        public string Busi_RelatedBillCode
        {
            get { return mBusi_RelatedBillCode; }
            set 
            { 
                mBusi_RelatedBillCode = value; 
            }
        }

        private string mBusi_RelatedProductCode = string.Empty;
        /// <summary>
        /// 平台相关产品编码
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 100,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "平台相关产品编码")]
        public string Busi_RelatedProductCode
        {
            get { return mBusi_RelatedProductCode; }
            set 
            { 
                mBusi_RelatedProductCode = value; 
            }
        }

        /// <summary>
        /// Carries two extra attributes: one names HRM_User as its reference table and the other
        /// sets IsInsertShopCodeStart_0_WhenJoin. The property itself only stores the value.
        /// </summary>
        private string mSys4CreateUserCode = string.Empty;
        /// <summary>
        /// 创建人员编号
        /// </summary>
		[ModelPropertyDataAttribute(DataLength = 100,DefaultValue = "")]
		[ModelPropertyCommonAttribute(ChinaName = "创建人员编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Sys4CreateUserCode
        {
            get { return mSys4CreateUserCode; }
            set 
            { 
                mSys4CreateUserCode = value; 
            }
        }

        /// <summary>
        /// The edit-control attribute flags the shop as not editable on update. The setter does not
        /// enforce that itself, and the row reader assigns it like any other column.
        /// </summary>
        private int mShopCode = 0;
        /// <summary>
        /// 连锁门店
        /// </summary>
		[ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull = false)]
		[ModelPropertyCommonAttribute(ChinaName = "连锁门店")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public int ShopCode
        {
            get { return mShopCode; }
            set 
            { 
                mShopCode = value; 
            }
        }

        private bool mSync4HasPushToBYW = false;
        /// <summary>
        /// 是否同步到了比印集市
        /// </summary>
		[ModelPropertyDataAttribute(DefaultValue = false, IsAllowNull = false)]
		[ModelPropertyCommonAttribute(ChinaName = "是否同步到了比印集市")]
        public bool Sync4HasPushToBYW
        {
            get { return mSync4HasPushToBYW; }
            set 
            { 
                mSync4HasPushToBYW = value; 
            }
        }

		/// <summary>
        /// 由数据行获取实例对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实例对象</returns>
        public static EMSIMMessage AE_GetModelInstance(DataRow row)
        {
            // Any failing step lands in the catch, which logs the error and returns null instead
            // of throwing. Examples are a missing column, a DBNull in a column read with a direct
            // cast, or an Id whose text is not a Guid.
            try
            {
                EMSIMMessage instance = new EMSIMMessage();
                instance.IsNew = false;
                // Id is parsed from the column's text. A DBNull gives an empty string, and new
                // Guid("") throws FormatException, so such a row yields null.
                instance.Id = new Guid(row["Id"].ToString());
                // Value-type columns use unboxing casts, which need the exact stored type. An int
                // column must hold an Int32, so a bigint value throws InvalidCastException, and
                // DBNull throws too.
                instance.Base_Count = (int)row["Base_Count"];
                // String columns go through ToString(), so a DBNull becomes an empty string rather
                // than an error.
                instance.Base_ClazzName = row["Base_ClazzName"].ToString();
                instance.Base_ConversationType = (int)row["Base_ConversationType"];
                instance.Base_Direction = (bool)row["Base_Direction"];
                instance.Base_MessageId = row["Base_MessageId"].ToString();
                instance.Base_MessageType = row["Base_MessageType"].ToString();
                instance.Base_RcvTime = (DateTime)row["Base_RcvTime"];
                instance.Base_ReadStatus = (int)row["Base_ReadStatus"];
                instance.Base_SendStatus = (int)row["Base_SendStatus"];
                instance.Base_SendTime = (DateTime)row["Base_SendTime"];
                instance.Base_SenderId = row["Base_SenderId"].ToString();
                instance.Base_TargetId = row["Base_TargetId"].ToString();
                instance.User_Id = row["User_Id"].ToString();
                instance.User_Name = row["User_Name"].ToString();
                instance.User_Portrait = row["User_Portrait"].ToString();
                instance.TEXT_MsgContent = row["TEXT_MsgContent"].ToString();
                instance.IMAGE_MsgContent = row["IMAGE_MsgContent"].ToString();
                instance.IMAGE_MsgImageURL = row["IMAGE_MsgImageURL"].ToString();
                instance.IMAGE_MsgImageIsFull = (bool)row["IMAGE_MsgImageIsFull"];
                instance.Busi_Platform = row["Busi_Platform"].ToString();
                instance.Busi_UserCode = row["Busi_UserCode"].ToString();
                instance.Busi_RelatedBillType = row["Busi_RelatedBillType"].ToString();
                instance.Busi_RelatedBillCode = row["Busi_RelatedBillCode"].ToString();
                instance.Busi_RelatedProductCode = row["Busi_RelatedProductCode"].ToString();
                instance.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                // These two assign the private fields directly because no property exists for
                // them. Sys4Version must come back as a 64-bit integer for the long cast to
                // succeed.
                instance.mSys4CreateTime = (DateTime)row["Sys4CreateTime"];
                instance.mSys4Version = (long)row["Sys4Version"];

                // ShopCode is the only column read through DataConvertHelper.StoneConvert, with 0
                // as the second argument, instead of a direct cast.
                instance.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                instance.Sync4HasPushToBYW = (bool)row["Sync4HasPushToBYW"];
                // Sys4EditVersion is assigned through a property not declared in this class. It is
                // sent in the insert parameters as mSys4EditVersion.
                instance.Sys4EditVersion = (int)row["Sys4EditVersion"];


                return instance;
            }
            catch (Exception err)
            {
                // The tag names the method so logged failures can be traced. The null return is
                // what the DataTable overloads test for when they skip a row.
                ExceptionHelper.RecordException(err, "NIM_EMSIMMessage.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 由数据表获取实例对象
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>实例对象</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // Builds a non-generic list of EMSIMMessage objects in row order. Rows whose
                // conversion returns null are left out: for a 3-row table whose second row has a
                // DBNull Base_RcvTime, the list holds 2 items, rows one and three.
                ArrayList instances = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    EMSIMMessage instance = AE_GetModelInstance(row);
                    if (instance != null)
                    {
                        instances.Add(instance);
                    }
                }
                return instances;
            }
            catch (Exception err)
            {
                // Reached when the table itself cannot be walked, for example when it is null. The
                // caller then gets null rather than an empty list, so null and "no rows" are
                // different outcomes.
                ExceptionHelper.RecordException(err, "NIM_EMSIMMessage.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 由数据表获取实例对象
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>实例对象</returns>
        public static IList<EMSIMMessage> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Uses the same per-row loop as the ArrayList overload but returns a typed list.
                // An empty table yields an empty list, while an exception outside the per-row
                // conversion yields null.
                IList<EMSIMMessage> instances = new List<EMSIMMessage>();
                foreach (DataRow row in table.Rows)
                {
                    EMSIMMessage instance = AE_GetModelInstance(row);
                    if (instance != null)
                    {
                        instances.Add(instance);
                    }
                }
                return instances;
            }
            catch (Exception err)
            {
                ExceptionHelper.RecordException(err, "NIM_EMSIMMessage.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 新增数据对象的SQL语句
        /// </summary>
        /// <returns>SQL语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // Lists every mapped column, including the two private Sys4 fields and the inherited
            // Id and Sys4EditVersion. Each @name needs an entry of the same name in
            // AE_GetInsertSqlParameters, so adding a column means editing the row reader, this
            // text and the parameter array together.
            return @"INSERT INTO [NIM_EMSIMMessage] ([Id],[Base_Count],[Base_ClazzName],[Base_ConversationType],[Base_Direction],[Base_MessageId],[Base_MessageType],[Base_RcvTime],[Base_ReadStatus],[Base_SendStatus],[Base_SendTime],[Base_SenderId],[Base_TargetId],[User_Id],[User_Name],[User_Portrait],[TEXT_MsgContent],[IMAGE_MsgContent],[IMAGE_MsgImageURL],[IMAGE_MsgImageIsFull],[Busi_Platform],[Busi_UserCode],[Busi_RelatedBillType],[Busi_RelatedBillCode],[Busi_RelatedProductCode],[Sys4CreateUserCode],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sync4HasPushToBYW],[Sys4EditVersion]) VALUES (@Id,@Base_Count,@Base_ClazzName,@Base_ConversationType,@Base_Direction,@Base_MessageId,@Base_MessageType,@Base_RcvTime,@Base_ReadStatus,@Base_SendStatus,@Base_SendTime,@Base_SenderId,@Base_TargetId,@User_Id,@User_Name,@User_Portrait,@TEXT_MsgContent,@IMAGE_MsgContent,@IMAGE_MsgImageURL,@IMAGE_MsgImageIsFull,@Busi_Platform,@Busi_UserCode,@Busi_RelatedBillType,@Busi_RelatedBillCode,@Busi_RelatedProductCode,@Sys4CreateUserCode,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sync4HasPushToBYW,@Sys4EditVersion)";
        }

        /// <summary>
        /// 新增数据对象的参数集
        /// </summary>
        /// <returns>参数集</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the backing fields, not the properties, and the names omit the @
            // used in the SQL text. A new array is built on each call, so it reflects the object's
            // state at the moment it is called.
            return new SqlParameter[]
                {
                    new SqlParameter("Id", mId)
                    ,new SqlParameter("Base_Count", mBase_Count)
                    ,new SqlParameter("Base_ClazzName", mBase_ClazzName)
                    ,new SqlParameter("Base_ConversationType", mBase_ConversationType)
                    ,new SqlParameter("Base_Direction", mBase_Direction)
                    ,new SqlParameter("Base_MessageId", mBase_MessageId)
                    ,new SqlParameter("Base_MessageType", mBase_MessageType)
                    ,new SqlParameter("Base_RcvTime", mBase_RcvTime)
                    ,new SqlParameter("Base_ReadStatus", mBase_ReadStatus)
                    ,new SqlParameter("Base_SendStatus", mBase_SendStatus)
                    ,new SqlParameter("Base_SendTime", mBase_SendTime)
                    ,new SqlParameter("Base_SenderId", mBase_SenderId)
                    ,new SqlParameter("Base_TargetId", mBase_TargetId)
                    ,new SqlParameter("User_Id", mUser_Id)
                    ,new SqlParameter("User_Name", mUser_Name)
                    ,new SqlParameter("User_Portrait", mUser_Portrait)
                    ,new SqlParameter("TEXT_MsgContent", mTEXT_MsgContent)
                    ,new SqlParameter("IMAGE_MsgContent", mIMAGE_MsgContent)
                    ,new SqlParameter("IMAGE_MsgImageURL", mIMAGE_MsgImageURL)
                    ,new SqlParameter("IMAGE_MsgImageIsFull", mIMAGE_MsgImageIsFull)
                    ,new SqlParameter("Busi_Platform", mBusi_Platform)
                    ,new SqlParameter("Busi_UserCode", mBusi_UserCode)
                    ,new SqlParameter("Busi_RelatedBillType", mBusi_RelatedBillType)
                    ,new SqlParameter("Busi_RelatedBillCode", mBusi_RelatedBillCode)
                    ,new SqlParameter("Busi_RelatedProductCode", mBusi_RelatedProductCode)
                    ,new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode)
                    ,new SqlParameter("Sys4CreateTime", mSys4CreateTime)
                    ,new SqlParameter("Sys4Version", mSys4Version)
                    ,new SqlParameter("ShopCode", mShopCode)
                    ,new SqlParameter("Sync4HasPushToBYW", mSync4HasPushToBYW)
                    ,new SqlParameter("Sys4EditVersion", mSys4EditVersion)
                };
        }

        /// <summary>
        /// 删除数据对象的SQL语句
        /// </summary>
        /// <returns>SQL语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so running this text needs
            // the PK_Id parameter from AE_GetPrimaryKeySqlParameters. It removes the rows whose Id
            // equals this object's mId.
            return string.Format("Delete From [NIM_EMSIMMessage] Where {0}", AE_GetPrimaryKeySqlString());
        }        


        /// <summary>
        /// 主键参数集
        /// </summary>
        /// <returns>参数集</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key parameter is named PK_Id rather than Id, so it can sit in the same command
            // as the column parameters, which already use Id, without a name clash.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        /// <summary>
        /// 主键条件
        /// </summary>
        /// <returns>SQL语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Must stay in step with AE_GetPrimaryKeySqlParameters: renaming @PK_Id here requires
            // renaming the parameter there, and the delete statement depends on both.
            return "[Id]=@PK_Id";
        }
        
    }
}
