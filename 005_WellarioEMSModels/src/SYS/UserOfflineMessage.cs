/*
 * Persists messages left for an offline user, converting rows of the SYS_UserOfflineMessage table
 * to instances and back. Reading goes through AE_GetModelInstance(row), which the two table
 * overloads call once per row, dropping any row that fails to convert. Writing goes through the
 * insert and delete builders, each of which pairs a SQL string with a parameter array whose names
 * must match its placeholders. The delete statement and the primary-key methods share the
 * [Id]=@PK_Id condition. Id, Sys4CreateTime, Sys4Version and Sys4EditVersion are inherited from
 * EMSModelEditable, while the message fields are declared here.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using Dalsalia.GTException;
using Newtonsoft.Json;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 用户离线消息
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsNotAllowedUpdate = true
        , IsAllowedMoreOperate = true
        )]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_UserOfflineMessage", TableDescription = "用户离线消息")]
    public class UserOfflineMessage : EMSModelEditable
    {

        /// <summary>
        /// 将数据记录转换成本对象的一个实例
        /// </summary>
        /// <param name="row">数据记录</param>
        /// <returns></returns>
        public static UserOfflineMessage AE_GetModelInstance(DataRow row)
        {
            // Any failure while reading a column, such as a missing column, a failed cast or an Id
            // that cannot be parsed, is caught below, logged and turned into a null return, so
            // callers must check for null rather than catch.
            try
            {
                UserOfflineMessage m = new UserOfflineMessage();
                // This flag is cleared because the instance is built from a row that is already
                // stored.
                m.IsNew = false;

                // Id is parsed from the column's text; a DBNull value gives an empty string, which
                // the Guid constructor rejects with a FormatException, so such a row returns null.
                m.Id = new Guid(row["Id"].ToString());


                // For text columns, ToString turns a DBNull value into an empty string, so the
                // nullable custom columns load as empty strings rather than null.
                m.RecieveUserCode = row["RecieveUserCode"].ToString();
                m.SendUserCode = row["SendUserCode"].ToString();
                m.Acc4SendUserName = row["Acc4SendUserName"].ToString();
                m.Message = row["Message"].ToString();
                m.RelatedObjectFullName = row["RelatedObjectFullName"].ToString();
                m.RelatedObjectCNName = row["RelatedObjectCNName"].ToString();
                m.RelatedObjectKeyName = row["RelatedObjectKeyName"].ToString();
                m.RelatedObjectKeyValue = row["RelatedObjectKeyValue"].ToString();
                m.RelatedCustomA = row["RelatedCustomA"].ToString();
                m.RelatedCustomB = row["RelatedCustomB"].ToString();
                m.RelatedCustomC = row["RelatedCustomC"].ToString();
                m.RelatedCustomD = row["RelatedCustomD"].ToString();
                m.RelatedCustomE = row["RelatedCustomE"].ToString();
                // These direct casts unbox the stored value and need its exact type. A DBNull
                // value, or for example a Sys4Version returned as the int 3 instead of a long,
                // throws InvalidCastException, and the whole row maps to null.
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];


                m.Sys4Version = (long)row["Sys4Version"];
                m.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return m;
            }
            catch (Exception ex)
            {
                // The exception is logged under a tag built from the table name and the method
                // name, and null is returned instead of rethrowing.
                ExceptionHelper.RecordException(ex, "SYS_UserOfflineMessage.AE_GetModelInstance");
                return null;
            }
        }


        /// <summary>
        /// 将一个DataTable中的每一行通过AE_GetModelInstance(row)转换成本对象的一个实例
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Rows that fail to convert are skipped rather than failing the call: with 10 rows of
            // which 2 cannot be read, the list holds 8 items, and the two failures appear only in
            // the log.
            try
            {
                ArrayList nList = new ArrayList();
                // A null table throws on table.Rows, which the catch below turns into a null
                // return; an empty table gives an empty list.
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern filters out null results and also gives a typed reference
                    // to add.
                    if (AE_GetModelInstance(row) is UserOfflineMessage item) nList.Add(item);
                }
                return nList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_UserOfflineMessage.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 将一个DataTable中的每一行通过AE_GetModelInstance(row)转换成本对象的一个实例
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns></returns>
        public static IList<UserOfflineMessage> AE_GetModelInstanceIList(DataTable table)
        {
            // This is the same conversion as the ArrayList overload, but it returns a generic list
            // typed to this class.
            try
            {
                IList<UserOfflineMessage> nList = new List<UserOfflineMessage>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UserOfflineMessage item) nList.Add(item);
                }
                return nList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_UserOfflineMessage.AE_GetModelInstanceIList");
                return null;
            }
        }


        #region ICommandAndQueryOperation 成员 - 增删改物理操作

        /// <summary>
        /// 获取插入语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The statement lists 17 columns, and each @name placeholder needs a parameter of the
            // same name in AE_GetInsertSqlParameters. Adding a column therefore means editing this
            // string, that array and AE_GetModelInstance together.
            return "INSERT INTO [SYS_UserOfflineMessage] ([Id],[RecieveUserCode],[SendUserCode],[Acc4SendUserName],[Message],[RelatedObjectFullName],[RelatedObjectCNName],[RelatedObjectKeyName],[RelatedObjectKeyValue],[RelatedCustomA],[RelatedCustomB],[RelatedCustomC],[RelatedCustomD],[RelatedCustomE],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@RecieveUserCode,@SendUserCode,@Acc4SendUserName,@Message,@RelatedObjectFullName,@RelatedObjectCNName,@RelatedObjectKeyName,@RelatedObjectKeyValue,@RelatedCustomA,@RelatedCustomB,@RelatedCustomC,@RelatedCustomD,@RelatedCustomE,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
            
        }

        /// <summary>
        /// 获取插入语句需要使用的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are taken straight from the backing fields, including the inherited mId,
            // mSys4CreateTime, mSys4Version and mSys4EditVersion. Whatever those fields hold when
            // this is called is what gets inserted, since no defaults are applied here.
            return new SqlParameter[]{
                               new SqlParameter("Id",mId),							 new SqlParameter("RecieveUserCode",mRecieveUserCode),							 new SqlParameter("SendUserCode",mSendUserCode),							 new SqlParameter("Acc4SendUserName",mAcc4SendUserName),							 new SqlParameter("Message",mMessage),							 new SqlParameter("RelatedObjectFullName",mRelatedObjectFullName),							 new SqlParameter("RelatedObjectCNName",mRelatedObjectCNName),							 new SqlParameter("RelatedObjectKeyName",mRelatedObjectKeyName),							 new SqlParameter("RelatedObjectKeyValue",mRelatedObjectKeyValue),							 new SqlParameter("RelatedCustomA",mRelatedCustomA),							 new SqlParameter("RelatedCustomB",mRelatedCustomB),							 new SqlParameter("RelatedCustomC",mRelatedCustomC),							 new SqlParameter("RelatedCustomD",mRelatedCustomD),							 new SqlParameter("RelatedCustomE",mRelatedCustomE),                         new SqlParameter("Sys4CreateTime",mSys4CreateTime),
						 new SqlParameter("Sys4Version",mSys4Version),						 new SqlParameter("Sys4EditVersion",mSys4EditVersion)						 };
            
        }

        /// <summary>
        /// 获取删除语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // The statement is built from the shared key condition, giving Delete From
            // [SYS_UserOfflineMessage] Where [Id]=@PK_Id. It must be run with
            // AE_GetPrimaryKeySqlParameters, which supplies PK_Id.
            return string.Format("Delete From [SYS_UserOfflineMessage] Where {0}", this.AE_GetPrimaryKeySqlString());
            
        }

        /// <summary>
        /// 获取主键的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps this parameter's name apart from the insert's Id parameter, and
            // the name must match the @PK_Id in AE_GetPrimaryKeySqlString.
            return new SqlParameter[]{
						new SqlParameter("PK_Id",mId)						 };
            
        }

        /// <summary>
        /// 获取主键的字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // AE_GetDeleteSqlString also uses this condition, so renaming the parameter here
            // requires the same change in AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
            
        }

        #endregion
     
		
		/// <summary>
		/// The message fields start as empty strings, matching the empty DefaultValue declared on
		/// each property below, so a new instance inserts empty text rather than null for any field
		/// left unset.
		/// </summary>
		private string mRecieveUserCode = string.Empty;		

		
		private string mSendUserCode = string.Empty;		

		
		private string mAcc4SendUserName = string.Empty;		

		
		private string mMessage = string.Empty;		

		
		private string mRelatedObjectFullName = string.Empty;		

		
		private string mRelatedObjectCNName = string.Empty;		

		
		private string mRelatedObjectKeyName = string.Empty;		

		
		private string mRelatedObjectKeyValue = string.Empty;		

		
		/// <summary>
		/// Unlike the fields above, the five custom fields have no IsAllowNull = false on their
		/// property attributes.
		/// </summary>
		private string mRelatedCustomA = string.Empty;		

		
		private string mRelatedCustomB = string.Empty;		

		
		private string mRelatedCustomC = string.Empty;		

		
		private string mRelatedCustomD = string.Empty;		

		
		private string mRelatedCustomE = string.Empty;

        /// <summary>
        /// RecieveUserCode
        ///接收方编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "接收方编号")]
		[Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull = false,DefaultValue="", DataLength= 100)]
		[EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
		[EMSModelPropertyRefDelete(RefTableName = "HRM_User")]
        public string RecieveUserCode
        {
            // This property references HRM_User for both update and delete, while SendUserCode
            // below carries only the update reference.
            get
            {
                return mRecieveUserCode; 
            }
            set
            {
				// Setters store the value as given; the declared DataLength of 100 is not checked
				// here, so an over-length or null value reaches the insert parameters unchanged.
				mRecieveUserCode = value;
            }
        }

		
        /// <summary>
        /// SendUserCode
        ///发送方编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "发送方编号")]
		[Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull = false,DefaultValue="", DataLength= 100)]
		[EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        public string SendUserCode
        {
            get
            {
                return mSendUserCode; 
            }
            set
            {
				mSendUserCode = value;
            }
        }

		
        /// <summary>
        /// Acc4SendUserName
        ///发送方名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "发送方名称")]
		[Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull = false,DefaultValue="", DataLength= 100)]
        public string Acc4SendUserName
        {
            get
            {
                return mAcc4SendUserName; 
            }
            set
            {
				// This name is kept as a separate stored value; this class does not derive it from
				// SendUserCode.
				mAcc4SendUserName = value;
            }
        }

		
        /// <summary>
        /// Message
        ///信息
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "信息")]
		[Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull = false,DefaultValue="", DataLength= 8000)]
        public string Message
        {
            get
            {
                return mMessage; 
            }
            set
            {
				// Message is the only field here declared with a DataLength of 8000; the others
				// use 100, except RelatedObjectFullName, which uses 200.
				mMessage = value;
            }
        }

		
        /// <summary>
        /// RelatedObjectFullName
        ///业务对象完整名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "业务对象完整名称")]
		[Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull = false,DefaultValue="", DataLength= 200)]
        public string RelatedObjectFullName
        {
            get
            {
                return mRelatedObjectFullName; 
            }
            set
            {
				// The related-object strings are stored as plain text, and this class neither
				// looks them up nor checks them against each other.
				mRelatedObjectFullName = value;
            }
        }

		
        /// <summary>
        /// RelatedObjectCNName
        ///业务对象中文名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "业务对象中文名称")]
		[Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull = false,DefaultValue="", DataLength= 100)]
        public string RelatedObjectCNName
        {
            get
            {
                return mRelatedObjectCNName; 
            }
            set
            {
				mRelatedObjectCNName = value;
            }
        }

		
        /// <summary>
        /// RelatedObjectKeyName
        ///关键字段
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "关键字段")]
		[Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull = false,DefaultValue="", DataLength= 100)]
        public string RelatedObjectKeyName
        {
            get
            {
                return mRelatedObjectKeyName; 
            }
            set
            {
				mRelatedObjectKeyName = value;
            }
        }

		
        /// <summary>
        /// RelatedObjectKeyValue
        ///关键值
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "关键值")]
		[Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull = false,DefaultValue="", DataLength= 100)]
        public string RelatedObjectKeyValue
        {
            get
            {
                return mRelatedObjectKeyValue; 
            }
            set
            {
				mRelatedObjectKeyValue = value;
            }
        }

		
        /// <summary>
        /// RelatedCustomA
        ///自定义A
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "自定义A")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 100)]
        public string RelatedCustomA
        {
            get
            {
                return mRelatedCustomA; 
            }
            set
            {
				mRelatedCustomA = value;
            }
        }

		
        /// <summary>
        /// RelatedCustomB
        ///自定义B
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "自定义B")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 100)]
        public string RelatedCustomB
        {
            get
            {
                return mRelatedCustomB; 
            }
            set
            {
				mRelatedCustomB = value;
            }
        }

		
        /// <summary>
        /// RelatedCustomC
        ///自定义C
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "自定义C")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 100)]
        public string RelatedCustomC
        {
            get
            {
                return mRelatedCustomC; 
            }
            set
            {
				mRelatedCustomC = value;
            }
        }

		
        /// <summary>
        /// RelatedCustomD
        ///自定义D
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "自定义D")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 100)]
        public string RelatedCustomD
        {
            get
            {
                return mRelatedCustomD; 
            }
            set
            {
				mRelatedCustomD = value;
            }
        }

		
        /// <summary>
        /// RelatedCustomE
        ///自定义E
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "自定义E")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 100)]
        public string RelatedCustomE
        {
            get
            {
                return mRelatedCustomE; 
            }
            set
            {
				mRelatedCustomE = value;
            }
        }
        


  

    }
}
