/*
 * Maps one row of GSS_RoleUIMenuPage, the page level of a role's menu, which holds a role code,
 * display text, name and order. It also overrides the SQL pieces its EMSModel base asks for.
 * AE_GetModelInstance(DataRow) builds one object, and the two DataTable overloads collect these
 * into an ArrayList or an IList while dropping rows that fail. Inserts use AE_GetInsertSqlString
 * with AE_GetInsertSqlParameters. Deletes use AE_GetDeleteSqlString, whose WHERE clause comes from
 * AE_GetPrimaryKeySqlString and whose @PK_Id comes from AE_GetPrimaryKeySqlParameters. The class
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
	/// 用户菜单页面
	/// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleUIMenuPage", TableDescription = "角色菜单（页面）配置")]
	public class RoleUIMenuPage :　Wellario.EMS.Models.EMSModel
	{
        #region 属性
		
		/// <summary>
		/// Four data fields plus the base model's Id make up the five columns written by the
		/// insert. Every string starts as string.Empty.
		/// </summary>
		private string mRoleCode = string.Empty;//角色编号 nvarchar (100) NOT NULL 
		private string mText = string.Empty;//页面显示 nvarchar (100) NOT NULL 
		private string mName = string.Empty;//名称 nvarchar (100) NOT NULL 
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
        /// 页面显示
        /// </summary>
        [ModelPropertyCommon( ChinaName = "页面显示")]
        [ModelPropertyData(DefaultValue = "",DataLength=100)]
        public string Text
        {
            set{ mText = value ;}
            get{ return mText ;}
        }
        
        /// <summary>
        /// 名称
        /// </summary>
        [ModelPropertyCommon( ChinaName = "名称")]
        [ModelPropertyData(IsAllowNull=false,DefaultValue = "",DataLength=100)]
        public string Name
        {
            // Name is the only property in this class whose ModelPropertyData sets
            // IsAllowNull=false.
            set{ mName = value ;}
            get{ return mName ;}
        }

        /// <summary>
        /// 排序
        /// </summary>
        [ModelPropertyCommon( ChinaName = "排序")]
        [ModelPropertyData(DefaultValue = 0)]
        public int InnerOrder
        {
            // InnerOrder starts at 0, matching DefaultValue on its attribute.
            set{ mInnerOrder = value ;}
            get{ return mInnerOrder ;}
        }

		#endregion
		#region 方法
		
		/// <summary>
		/// 。。自动。。 构造函数
		/// </summary>
		public RoleUIMenuPage() 
		{
		}
		/// <summary>
		/// 。。自动。。 返回数据库实例
		/// </summary>
		public static RoleUIMenuPage AE_GetModelInstance(DataRow row)
		{  
			// Any exception while reading the row is logged under the tag
			// GSS_RoleUIMenuPage.AE_GetModelInstance and returned as null, not rethrown.
			try
			{
				RoleUIMenuPage model = new RoleUIMenuPage();
				
				// IsNew is cleared before filling, so the object stands for an already stored
				// record.
				model.IsNew  = false; //默认为创建一个【非新建】的实例 
				
				// A DBNull or malformed Id gives text the Guid constructor rejects, so the method
				// returns null.
				model.Id = new Guid( row["Id"].ToString() );
				model.RoleCode = row["RoleCode"].ToString();
				model.Text = row["Text"].ToString();
				model.Name = row["Name"].ToString();
				// The unboxing cast accepts only a boxed int. DBNull or another numeric type
				// throws, and the row becomes null.
				model.InnerOrder = (int)row["InnerOrder"];
 
				return model;
			}
			catch (Exception ex)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RoleUIMenuPage.AE_GetModelInstance");
				return null;
			}
		}//end function
        /// <summary>
        /// 。。自动。。 返回数据库实例ArrayList的工厂方法
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // A failure outside the per-row call, such as a null table, is logged and yields null
            // instead of a list.
            try
            {
                ArrayList itemMList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Null results fail the type pattern and are skipped. For example, 3 rows
                    // where one has a DBNull Id return 2 pages.
                    if (RoleUIMenuPage.AE_GetModelInstance(row) is RoleUIMenuPage item) itemMList.Add(item);
                }
                return itemMList;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RoleUIMenuPage.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }//end function
        /// <summary>
        /// 。。自动。。 返回数据库实例IList泛型的工厂方法
        /// </summary>
        public static IList<RoleUIMenuPage> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This overload runs the same loop into a typed List. An empty table returns an
                // empty list, not null.
                IList<RoleUIMenuPage> itemMList = new List<RoleUIMenuPage>();
                foreach (DataRow row in table.Rows)
                {
                    if (RoleUIMenuPage.AE_GetModelInstance(row) is RoleUIMenuPage item) itemMList.Add(item);
                }
                return itemMList;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RoleUIMenuPage.AE_GetModelInstanceIList");
                return null;
            }
        }//end function
        
        /// <summary>
        /// 。。自动。。 获取插入记录的SQL语句（给使用者预留的修改地点）
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // The five columns and five placeholders are in the same order. Each @name must match
            // a parameter name in AE_GetInsertSqlParameters, and a new column also needs a line in
            // the DataRow reader.
            return "INSERT INTO [GSS_RoleUIMenuPage] ([Id],[RoleCode],[Text],[Name],[InnerOrder]) VALUES (@Id,@RoleCode,@Text,@Name,@InnerOrder)";
        }//end function
        /// <summary>
        /// 。。自动。。 获取插入记录的参数数组（给使用者预留的修改地点）
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The values come from the backing fields, with mId from the base model as the key.
            SqlParameter[] itemDParam = { 
			                                     new SqlParameter("Id", this.mId),
 
			                                     new SqlParameter("RoleCode", this.mRoleCode),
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
            // This gives Delete From [GSS_RoleUIMenuPage] Where [Id]=@PK_Id, which needs the PK_Id
            // parameter below on the same command.
            return string.Format("Delete From [GSS_RoleUIMenuPage] Where {0}", this.AE_GetPrimaryKeySqlString());
        }//end function
        /// <summary>
        /// 。。自动。。 获取主键的参数数组
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // mId supplies the key value, so the delete matches the row whose Id this object
            // holds.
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
            // The placeholder PK_Id must stay equal to the parameter name built in
            // AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }//end function
        
        #endregion
    }//end class
}//end namespace
