/*
 * Maps one row of GSS_RoleUIMenuItem, a menu entry for a role. The entry holds a parent page name,
 * a parent group name, text, a name, a key tip, a group flag, a function code and an order. It
 * overrides the SQL pieces its EMSModel base asks for. AE_GetModelInstance(DataRow) builds one
 * object, and the two DataTable overloads gather the results into an ArrayList or an IList.
 * Inserts pair AE_GetInsertSqlString with AE_GetInsertSqlParameters, and deletes pair
 * AE_GetDeleteSqlString with the @PK_Id parameter from AE_GetPrimaryKeySqlParameters. The class
 * attributes set client buffering and clearing local data before a join.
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
	///  角色菜单（功能）配置
	/// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleUIMenuItem", TableDescription = "角色菜单（功能）配置")]
	public class RoleUIMenuItem :　Wellario.EMS.Models.EMSModel
	{
        #region 属性
		
		/// <summary>
		/// All string fields start as string.Empty and the trailing notes give each as nvarchar
		/// (100). The insert parameters read these fields directly.
		/// </summary>
		private string mRoleCode = string.Empty;//角色编号 nvarchar (100) NOT NULL 
		private string mParentPageName = string.Empty;//所属页面 nvarchar (100) NOT NULL 
		/// <summary>
		/// ParentPageName and ParentGroupName are plain strings. Nothing in this class checks that
		/// they match a stored page or group row.
		/// </summary>
		private string mParentGroupName = string.Empty;//所属分组 nvarchar (100) NOT NULL 
		private string mText = string.Empty;//显示文字 nvarchar (100) NOT NULL 
		private string mName = string.Empty;//菜单名称 nvarchar (100) NOT NULL 
		private string mKeyTip = string.Empty;//提示文字 nvarchar (100) NOT NULL 
		/// <summary>
		/// mIsBeginGroup starts as true, the same value as DefaultValue on IsBeginGroup, so a new
		/// item has the flag set until a setter clears it.
		/// </summary>
		private bool mIsBeginGroup = true;//开始分组 bit  NOT NULL 
		private string mFunctionCode = string.Empty;//功能代码 nvarchar (100) NOT NULL 
		private int mInnerOrder = 0;//排序 int  NOT NULL 
	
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
        [ModelPropertyData(DefaultValue = "",DataLength=100)]
        public string ParentPageName
        {
            set{ mParentPageName = value ;}
            get{ return mParentPageName ;}
        }
        
        /// <summary>
        /// 所属分组
        /// </summary>
        [ModelPropertyCommon( ChinaName = "所属分组")]
        [ModelPropertyData(DefaultValue = "",DataLength=100)]
        public string ParentGroupName
        {
            set{ mParentGroupName = value ;}
            get{ return mParentGroupName ;}
        }
        
        /// <summary>
        /// 菜单名称
        /// </summary>
        [ModelPropertyCommon( ChinaName = "菜单名称")]
        [ModelPropertyData(IsAllowNull=false,DefaultValue = "",DataLength=100)]
        public string Name
        {
            // Name and KeyTip are the two properties in this class whose ModelPropertyData sets
            // IsAllowNull=false.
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
        /// 提示文字
        /// </summary>
        [ModelPropertyCommon( ChinaName = "提示文字")]
        [ModelPropertyData(IsAllowNull=false,DefaultValue = "",DataLength=100)]
        public string KeyTip
        {
            set{ mKeyTip = value ;}
            get{ return mKeyTip ;}
        }

        /// <summary>
        /// 开始分组
        /// </summary>
        [ModelPropertyCommon( ChinaName = "开始分组")]
        [ModelPropertyData(DefaultValue = true)]
        public bool IsBeginGroup
        {
            set{ mIsBeginGroup = value ;}
            get{ return mIsBeginGroup ;}
        }

        /// <summary>
        /// 功能代码
        /// </summary>
        [ModelPropertyCommon( ChinaName = "功能代码")]
        [ModelPropertyData(DefaultValue = "",DataLength=100)]
        public string FunctionCode
        {
            set{ mFunctionCode = value ;}
            get{ return mFunctionCode ;}
        }

        /// <summary>
        /// 排序
        /// </summary>
        [ModelPropertyCommon( ChinaName = "排序")]
        [ModelPropertyData(DefaultValue = 0)]
        public int InnerOrder
        {
            set{ mInnerOrder = value ;}
            get{ return mInnerOrder ;}
        }

		#endregion
		#region 方法
		
		/// <summary>
		/// 。。自动。。 构造函数
		/// </summary>
		public RoleUIMenuItem() 
		{
		}
		/// <summary>
		/// 。。自动。。 返回数据库实例
		/// </summary>
		public static RoleUIMenuItem AE_GetModelInstance(DataRow row)
		{  
			// Any exception while reading the row is logged under the tag
			// GSS_RoleUIMenuItem.AE_GetModelInstance and turned into a null return.
			try
			{
				RoleUIMenuItem model = new RoleUIMenuItem();
				
				// IsNew is cleared first, so an object built from a stored row is treated as
				// existing rather than new.
				model.IsNew  = false; //默认为创建一个【非新建】的实例 
				
				// Id is parsed from the text form through the Guid constructor. An empty or
				// malformed value throws FormatException, which is caught below, so the method
				// returns null.
				model.Id = new Guid( row["Id"].ToString() );
				// ToString turns a DBNull text column into an empty string, so missing text does
				// not fail the row.
				model.RoleCode = row["RoleCode"].ToString();
				model.ParentPageName = row["ParentPageName"].ToString();
				model.ParentGroupName = row["ParentGroupName"].ToString();
				model.Text = row["Text"].ToString();
				model.Name = row["Name"].ToString();
				model.KeyTip = row["KeyTip"].ToString();
				// The cast needs a boxed bool. A DBNull in IsBeginGroup throws
				// InvalidCastException, and the whole row is dropped as null.
				model.IsBeginGroup = (bool)row["IsBeginGroup"];
				model.FunctionCode = row["FunctionCode"].ToString();
				// InnerOrder must come back as a boxed int. Any other integer type, or DBNull,
				// makes the cast throw and the row become null.
				model.InnerOrder = (int)row["InnerOrder"];
 
				return model;
			}
			catch (Exception ex)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RoleUIMenuItem.AE_GetModelInstance");
				return null;
			}
		}//end function
        /// <summary>
        /// 。。自动。。 返回数据库实例ArrayList的工厂方法
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Errors outside the per-row call, such as a null table, are logged and give null
            // instead of a list.
            try
            {
                ArrayList itemMList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Rows that came back null fail the type pattern and are left out. For
                    // example, a 10-row table with two DBNull IsBeginGroup values returns 8 items,
                    // with no signal about the missing ones beyond the logged exceptions.
                    if (RoleUIMenuItem.AE_GetModelInstance(row) is RoleUIMenuItem item) itemMList.Add(item);
                }
                return itemMList;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RoleUIMenuItem.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }//end function
        /// <summary>
        /// 。。自动。。 返回数据库实例IList泛型的工厂方法
        /// </summary>
        public static IList<RoleUIMenuItem> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This overload runs the same per-row loop into a typed List. An empty table gives
                // an empty list.
                IList<RoleUIMenuItem> itemMList = new List<RoleUIMenuItem>();
                foreach (DataRow row in table.Rows)
                {
                    if (RoleUIMenuItem.AE_GetModelInstance(row) is RoleUIMenuItem item) itemMList.Add(item);
                }
                return itemMList;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RoleUIMenuItem.AE_GetModelInstanceIList");
                return null;
            }
        }//end function
        
        /// <summary>
        /// 。。自动。。 获取插入记录的SQL语句（给使用者预留的修改地点）
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Ten columns and ten placeholders appear in the same order. Each @name must have a
            // same-named parameter in AE_GetInsertSqlParameters, so adding a column means editing
            // this string, that array and the DataRow reader together.
            return "INSERT INTO [GSS_RoleUIMenuItem] ([Id],[RoleCode],[ParentPageName],[ParentGroupName],[Text],[Name],[KeyTip],[IsBeginGroup],[FunctionCode],[InnerOrder]) VALUES (@Id,@RoleCode,@ParentPageName,@ParentGroupName,@Text,@Name,@KeyTip,@IsBeginGroup,@FunctionCode,@InnerOrder)";
        }//end function
        /// <summary>
        /// 。。自动。。 获取插入记录的参数数组（给使用者预留的修改地点）
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the backing fields. mId is the key held by the base model, and
            // IsBeginGroup is passed as a bool for the bit column.
            SqlParameter[] itemDParam = { 
			                                     new SqlParameter("Id", this.mId),
 
			                                     new SqlParameter("RoleCode", this.mRoleCode),
			                                     new SqlParameter("ParentPageName", this.mParentPageName),
			                                     new SqlParameter("ParentGroupName", this.mParentGroupName),
			                                     new SqlParameter("Text", this.mText),
			                                     new SqlParameter("Name", this.mName),
			                                     new SqlParameter("KeyTip", this.mKeyTip),
			                                     new SqlParameter("IsBeginGroup", this.mIsBeginGroup),
			                                     new SqlParameter("FunctionCode", this.mFunctionCode),
			                                     new SqlParameter("InnerOrder", this.mInnerOrder), 
			                           };
            return itemDParam;
        }//end function
        
        /// <summary>
        /// 。。自动。。 获取删除记录的SQL语句（给使用者预留的修改地点）
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // This resolves to Delete From [GSS_RoleUIMenuItem] Where [Id]=@PK_Id, so it needs the
            // PK_Id parameter below bound on the same command.
            return string.Format("Delete From [GSS_RoleUIMenuItem] Where {0}", this.AE_GetPrimaryKeySqlString());
        }//end function
        /// <summary>
        /// 。。自动。。 获取主键的参数数组
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // mId supplies the key, so the delete targets the row whose Id this object was loaded
            // or inserted with.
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
            // PK_Id here must stay equal to the name of the parameter built in
            // AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }//end function
        
        #endregion
    }//end class
}//end namespace
