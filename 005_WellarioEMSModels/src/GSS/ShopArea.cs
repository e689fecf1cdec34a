/*
 * Represents a market area as a row of GSS_ShopArea. Areas form a tree through ParentAreaCode,
 * which holds another area's Code. The row overload of AE_GetModelInstance copies every column,
 * including the inherited Sys4 version fields. The DataTable overloads collect its non-null
 * results into an ArrayList or a typed list. Although Code is the area number, the key used for
 * delete is the Guid Id, so AE_GetDeleteSqlString and AE_GetPrimaryKeySqlParameters work as a pair
 * on Id.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Wellario.EMS.Models;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 实体类。 (属性说明自动提取数据库字段的描述信息)
    ///
    /// 标题：	ShopArea
    /// </summary>
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_ShopArea", TableDescription = "连锁门店（市场区域）"), Serializable]
	[EMSModelClassBuffer(IsBufferedInServer = true, IsBufferedInClient = true)]
	[EMSModelClassOperate(IsAllowedMoreOperate = true, IsRebuildIDWhenInitialize = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    public class ShopArea : EMSModelEditable
    {
        private string mCode = string.Empty;		
		private string mName = string.Empty;		
		private string mDescription = string.Empty;		
		private string mParentAreaCode = string.Empty;		
		private bool mIsBusinesCanEdit = false;
        #region 属性
        /// <summary>
        /// This is not the primary key, because deletes match on Id. Child areas store this value
        /// in their ParentAreaCode.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "区域编号"),
		ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
		public string Code
		{
			get { return mCode; }
			set { mCode = value; }
		}
		[ModelPropertyCommon(ChinaName = "区域名称"),
		ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false, IsUnique = true)]
		public string Name
		{
			get { return mName; }
			set { mName = value; }
		}
		[ModelPropertyCommon(ChinaName = "区域描述"),
		ModelPropertyData(DefaultValue = "", DataLength = 500)]
		public string Description
		{
			get { return mDescription; }
			set { mDescription = value; }
		}
		/// <summary>
		/// Holds the Code of the parent area in the same table. For example, a row with
		/// ParentAreaCode "A01" sits under the area whose Code is "A01". The delete-check attribute
		/// carries the message for refusing to delete an area that still has child areas.
		/// </summary>
		[ModelPropertyCommon(ChinaName = "父级市场区域编号"),
		ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = true)]
		[EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "", Reason4NotAllowedDelete = "当前市场区域尚有子级区域，不可删除。")]
		public string ParentAreaCode
		{
			get { return mParentAreaCode; }
			set { mParentAreaCode = value; }
		}
		[ModelPropertyCommon(ChinaName = "此区域下的经营项目是否可编辑"),
		ModelPropertyData(DefaultValue = false, IsAllowNull = false)]
		public bool IsBusinesCanEdit
		{
			get { return mIsBusinesCanEdit; }
			set { mIsBusinesCanEdit = value; }
		}
		#endregion 属性
		

        #region 基础函数
        /// <summary>
        /// 创建实体类。
        /// </summary>
        public ShopArea()
        {
        }

        /// <summary>
        /// Makes an area format as its name. After loading from a row, Name is never null because
        /// the loader passes each text column through ToString.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #endregion

        #region 静态函数
      
        /// <summary>
        /// The unboxing casts need exact column types: IsBusinesCanEdit must be bit, Sys4Version
        /// bigint (long) and Sys4EditVersion int. A NULL or a value of another type throws, the
        /// error is logged, and null comes back instead of a partly filled model.
        /// </summary>
        public static ShopArea AE_GetModelInstance(DataRow row)
        {
            try
            {
                ShopArea model = new ShopArea();

                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());	
				model.Code = row["Code"].ToString();	
				model.Name = row["Name"].ToString();	
				model.Description = row["Description"].ToString();	
				model.ParentAreaCode = row["ParentAreaCode"].ToString();	
				model.IsBusinesCanEdit = (bool)row["IsBusinesCanEdit"];	
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];				
				model.Sys4Version = (long)row["Sys4Version"];				
				model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ShopArea.AE_GetModelInstance");
                return null;
            }
        }

        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ShopArea item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ShopArea.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        public static IList<ShopArea> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<ShopArea> list = new List<ShopArea>();
                foreach (DataRow row in table.Rows)
                {
                    // A row that fails conversion is dropped without stopping the loop, so the
                    // count can be lower than table.Rows.Count.
                    if (AE_GetModelInstance(row) is ShopArea item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ShopArea.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
		
		#region Sql
		public override string AE_GetInsertSqlString()
		{
			// Lists nine columns, paired by name with the nine parameters of
			// AE_GetInsertSqlParameters. Id is written from the model, not generated by the
			// database.
			return "INSERT INTO [GSS_ShopArea] ([Id],[Code],[Name],[Description],[ParentAreaCode],[IsBusinesCanEdit],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@Description,@ParentAreaCode,@IsBusinesCanEdit,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
		}
        
		public override SqlParameter[] AE_GetInsertSqlParameters()
        {
			return new SqlParameter[] {
				new SqlParameter("Id", mId),
				new SqlParameter("Code", mCode),
				new SqlParameter("Name", mName),
				new SqlParameter("Description", mDescription),
				new SqlParameter("ParentAreaCode", mParentAreaCode),
				new SqlParameter("IsBusinesCanEdit", mIsBusinesCanEdit),
				new SqlParameter("Sys4CreateTime", mSys4CreateTime),
				new SqlParameter("Sys4Version", mSys4Version),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion)
			};
        }

		public override string AE_GetDeleteSqlString()
		{
			// Expands to "Delete From [GSS_ShopArea] Where [Id]=@PK_Id", which needs the PK_Id
			// parameter.
			return string.Format("Delete From [GSS_ShopArea] Where {0}", this.AE_GetPrimaryKeySqlString());            
		}
                
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
			return new SqlParameter[] {
				new SqlParameter("PK_Id", mId)
			};
        }

 		public override string AE_GetPrimaryKeySqlString()
		{
			return "[Id]=@PK_Id";
		}        
		#endregion
    }
}
