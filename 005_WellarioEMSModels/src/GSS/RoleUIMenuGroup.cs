/*
 * Maps one row of GSS_RoleUIMenuGroup, which pairs a role code and a parent page name with a group
 * name, display text and order. It overrides the SQL pieces its EMSModel base asks for. To read,
 * AE_GetModelInstance(DataRow) builds one object, and the two DataTable overloads collect the
 * results into an ArrayList or an IList. To insert, AE_GetInsertSqlString is paired with
 * AE_GetInsertSqlParameters. To delete, AE_GetDeleteSqlString embeds AE_GetPrimaryKeySqlString,
 * and AE_GetPrimaryKeySqlParameters binds its @PK_Id. The class attributes set IsBufferedInClient
 * and IsMustClearLocalBeforeJoin to true.
 */
using System;
using System.Collections.Generic ;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	///  角色菜单（分组）配置
	/// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleUIMenuGroup", TableDescription = "角色菜单（分组）配置")]
	public class RoleUIMenuGroup :　Wellario.EMS.Models.EMSModel
	{
        #region 属性
		
		/// <summary>
		/// These fields back both the properties and the insert parameters, which read them
		/// directly rather than through the properties.
		/// </summary>
		private string mRoleCode = string.Empty;//角色编号 nvarchar (100) NOT NULL 
		private string mParentPageName = string.Empty;//所属页面 nvarchar (100) NOT NULL 
		private string mText = string.Empty;//显示文字 nvarchar (100) NOT NULL 
		private string mName = string.Empty;//分组名称 nvarchar (100) NOT NULL 
		private int mInnerOrder = 0;//显示顺序 int  NOT NULL 
	
        /// <summary>
        /// 角色编号
        /// </summary>
        [ModelPropertyCommon( ChinaName = "角色编号")]
        [ModelPropertyData(DefaultValue = "",DataLength=100)]
        public string RoleCode
        {
            set{ mRoleCode = value ;}
            get{ return mRoleCode ;}
        }
        
        /// <summary>
        /// 所属页面
        /// </summary>
        [ModelPropertyCommon( ChinaName = "所属页面")]
        [ModelPropertyData(IsAllowNull=false,DefaultValue = "",DataLength=100)]
        public string ParentPageName
        {
            // ParentPageName is the only property in this class whose ModelPropertyData sets
            // IsAllowNull=false. The others give only a default and a length.
            set{ mParentPageName = value ;}
            get{ return mParentPageName ;}
        }
        
        /// <summary>
        /// 分组名称
        /// </summary>
        [ModelPropertyCommon( ChinaName = "分组名称")]
        [ModelPropertyData(DefaultValue = "",DataLength=100)]
        public string Name
        {
            set{ mName = value ;}
            get{ return mName ;}
        }

        /// <summary>
        /// 显示文字
        /// </summary>
        [ModelPropertyCommon( ChinaName = "显示文字")]
        [ModelPropertyData(DefaultValue = "",DataLength=100)]
        public string Text
        {
            set{ mText = value ;}
            get{ return mText ;}
        }

        /// <summary>
        /// 显示顺序
        /// </summary>
        [ModelPropertyCommon( ChinaName = "显示顺序")]
        [ModelPropertyData(DefaultValue = 0)]
        public int InnerOrder
        {
            // InnerOrder starts at 0, the same value as DefaultValue on its attribute.
            set{ mInnerOrder = value ;}
            get{ return mInnerOrder ;}
        }

		#endregion
		#region 方法
		
		/// <summary>
		/// 。。自动。。 构造函数
		/// </summary>
		public RoleUIMenuGroup() 
		{
		}
		/// <summary>
		/// 。。自动。。 返回数据库实例
		/// </summary>
		public static RoleUIMenuGroup AE_GetModelInstance(DataRow row)
		{  
			// Any exception while reading the row is logged under the tag
			// GSS_RoleUIMenuGroup.AE_GetModelInstance and becomes a null return, so callers get
			// null instead of an exception.
			try
			{
				RoleUIMenuGroup model = new RoleUIMenuGroup();
				
				// IsNew is set to false before the fields are filled, so an object built from a
				// row counts as an existing record.
				model.IsNew  = false; //默认为创建一个【非新建】的实例 
				
				// Id goes through ToString into the Guid string constructor. A DBNull value gives
				// an empty string, which the constructor rejects, so the method returns null.
				model.Id = new Guid( row["Id"].ToString() );
				// Calling ToString on a DBNull yields an empty string, so a null text column loads
				// as empty instead of failing.
				model.RoleCode = row["RoleCode"].ToString();
				model.ParentPageName = row["ParentPageName"].ToString();
				model.Text = row["Text"].ToString();
				model.Name = row["Name"].ToString();
				// The unboxing cast needs a boxed int; a DBNull or a column of another integer
				// type throws InvalidCastException, and the whole row yields null.
				model.InnerOrder = (int)row["InnerOrder"];
 
				return model;
			}
			catch (Exception ex)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RoleUIMenuGroup.AE_GetModelInstance");
				return null;
			}
		}//end function
        /// <summary>
        /// 。。自动。。 返回数据库实例ArrayList的工厂方法
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // An exception outside the per-row call, such as a null table, is logged and returns
            // null rather than an empty list.
            try
            {
                ArrayList itemMList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A row whose conversion returned null fails the type pattern and is skipped,
                    // so the list can be shorter than table.Rows. For example, 5 rows with one
                    // DBNull InnerOrder give 4 items.
                    if (RoleUIMenuGroup.AE_GetModelInstance(row) is RoleUIMenuGroup item) itemMList.Add(item);
                }
                return itemMList;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RoleUIMenuGroup.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }//end function
        /// <summary>
        /// 。。自动。。 返回数据库实例IList泛型的工厂方法
        /// </summary>
        public static IList<RoleUIMenuGroup> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This overload runs the same loop into a typed List. An empty table yields an
                // empty list, not null.
                IList<RoleUIMenuGroup> itemMList = new List<RoleUIMenuGroup>();
                foreach (DataRow row in table.Rows)
                {
                    if (RoleUIMenuGroup.AE_GetModelInstance(row) is RoleUIMenuGroup item) itemMList.Add(item);
                }
                return itemMList;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RoleUIMenuGroup.AE_GetModelInstanceIList");
                return null;
            }
        }//end function
        
        /// <summary>
        /// 。。自动。。 获取插入记录的SQL语句（给使用者预留的修改地点）
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Column and placeholder order match, and each @name here needs a parameter of that
            // name in AE_GetInsertSqlParameters; a new column must be added here, there and in the
            // DataRow reader.
            return "INSERT INTO [GSS_RoleUIMenuGroup] ([Id],[RoleCode],[ParentPageName],[Text],[Name],[InnerOrder]) VALUES (@Id,@RoleCode,@ParentPageName,@Text,@Name,@InnerOrder)";
        }//end function
        /// <summary>
        /// 。。自动。。 获取插入记录的参数数组（给使用者预留的修改地点）
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read straight from the backing fields, with mId taken from the base model
            // as the key.
            SqlParameter[] itemDParam = { 
			                                     new SqlParameter("Id", this.mId),
 
			                                     new SqlParameter("RoleCode", this.mRoleCode),
			                                     new SqlParameter("ParentPageName", this.mParentPageName),
			                                     new SqlParameter("Text", this.mText),
			                                     new SqlParameter("Name", this.mName),
			                                     new SqlParameter("InnerOrder", this.mInnerOrder), 
			                           };
            return itemDParam;
        }//end function
        
        /// <summary>
        /// 。。自动。。 获取删除记录的SQL语句（给使用者预留的修改地点）
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // With the primary-key string filled in, this gives Delete From [GSS_RoleUIMenuGroup]
            // Where [Id]=@PK_Id, which needs the PK_Id parameter from
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [GSS_RoleUIMenuGroup] Where {0}", this.AE_GetPrimaryKeySqlString());
        }//end function
        /// <summary>
        /// 。。自动。。 获取主键的参数数组
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key value is this object's mId, so a delete targets the row that was loaded or
            // inserted with that Id.
            SqlParameter[] itemDParam = { 
			                                         new SqlParameter("PK_Id", this.mId), 
			                           };
            return itemDParam;
        }//end function
        /// <summary>
        /// 。。自动。。 获取主键条件的SQL语句（@PK_Id）
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The placeholder name PK_Id must stay equal to the parameter name built in
            // AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }//end function
        
        #endregion
    }//end class
}//end namespace
