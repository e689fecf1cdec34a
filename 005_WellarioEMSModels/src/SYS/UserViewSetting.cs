/*
 * Stores one user's custom settings for a query view in the SYS_UserViewSetting table. These are
 * the page size, whether the search row is shown, and column lists for hiding, showing, ordering,
 * display order, grouping and summary row counts. AE_GetModelInstance(row) maps a stored row to an
 * instance, and the table overloads apply it to each row, skipping any that fail. The insert and
 * delete builders pair SQL text with parameter arrays matched by placeholder name. The column
 * settings are opaque strings that this class stores without splitting or parsing.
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
    /// 查询视图用户自定义设置
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_UserViewSetting", TableDescription = "查询视图用户自定义设置")]
    public class UserViewSetting : EMSModelEditable
    {

        /// <summary>
        /// The constructor adds nothing; defaults come from the field initializers, such as a page
        /// size of 10, and AE_GetModelInstance calls it before overwriting each field.
        /// </summary>
        public UserViewSetting()
        {

        }


        /// <summary>
        /// 将数据记录转换成本对象的一个实例
        /// </summary>
        /// <param name="row">数据记录</param>
        /// <returns></returns>
        public static UserViewSetting AE_GetModelInstance(DataRow row)
        {
            // Any read failure, whether a missing column, an Id that cannot be parsed or a failed
            // cast, is caught, logged and returned as null.
            try
            {
                UserViewSetting m = new UserViewSetting();
                m.IsNew = false;

                // A DBNull Id becomes an empty string, which the Guid constructor rejects, so the
                // row maps to null.
                m.Id = new Guid(row["Id"].ToString());


                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // PageSize, IsShowSearchRow, DevTagIsNeedRecheck and the system columns are
                // unboxed by direct cast, so each must be non-null and of the exact type. A
                // PageSize stored as a bigint, for example, throws, and the row maps to null.
                m.PageSize = (int)row["PageSize"];

                m.Sys4Version = (long)row["Sys4Version"];
                // Text columns go through ToString, so DBNull becomes an empty string rather than
                // null.
                m.UserCode = row["UserCode"].ToString();
                m.ViewCode = row["ViewCode"].ToString();
                m.ColumnsToHidden = row["ColumnsToHidden"].ToString();
                m.ColumnsToOrderBy = row["ColumnsToOrderBy"].ToString();
                m.ColumnsDisplayOrders = row["ColumnsDisplayOrders"].ToString();
                m.IsShowSearchRow = (bool)row["IsShowSearchRow"];
                m.ColumnDefaultGroupBy = row["ColumnDefaultGroupBy"].ToString();
                m.Sys4EditVersion = (int)row["Sys4EditVersion"];
                m.ColumnsToShow = row["ColumnsToShow"].ToString();
                m.DevTagIsNeedRecheck = (bool)row["DevTagIsNeedRecheck"];
                m.Columns4SummaryRowCount = row["Columns4SummaryRowCount"].ToString();
            

                return m;
            }
            catch (Exception ex)
            {
                // The exception is logged under a tag naming the table and method, and the caller
                // sees only the null.
                ExceptionHelper.RecordException(ex, "SYS_UserViewSetting.AE_GetModelInstance");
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
            // Rows that fail to convert are dropped, so a table of 5 settings with one bad
            // PageSize gives 4 items. A null table is caught and returns null, and an empty table
            // returns an empty list.
            try
            {
                ArrayList nList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UserViewSetting item) nList.Add(item);
                }
                return nList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_UserViewSetting.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 将一个DataTable中的每一行通过AE_GetModelInstance(row)转换成本对象的一个实例
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns></returns>
        public static IList<UserViewSetting> AE_GetModelInstanceIList(DataTable table)
        {
            // This runs the same loop as the ArrayList overload but is typed to this class;
            // callers get null, not an empty list, when the table itself cannot be read.
            try
            {
                IList<UserViewSetting> nList = new List<UserViewSetting>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UserViewSetting item) nList.Add(item);
                }
                return nList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_UserViewSetting.AE_GetModelInstanceIList");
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
            // The statement has fifteen columns with matching @name placeholders. Whenever a
            // column is added or renamed, the parameter array below must carry the same names and
            // AE_GetModelInstance must read the same columns.
            return "INSERT INTO [SYS_UserViewSetting] ([Id],[Sys4CreateTime],[PageSize],[Sys4Version],[UserCode],[ViewCode],[ColumnsToHidden],[ColumnsToOrderBy],[ColumnsDisplayOrders],[IsShowSearchRow],[ColumnDefaultGroupBy],[Sys4EditVersion],[ColumnsToShow],[DevTagIsNeedRecheck],[Columns4SummaryRowCount]) VALUES (@Id,@Sys4CreateTime,@PageSize,@Sys4Version,@UserCode,@ViewCode,@ColumnsToHidden,@ColumnsToOrderBy,@ColumnsDisplayOrders,@IsShowSearchRow,@ColumnDefaultGroupBy,@Sys4EditVersion,@ColumnsToShow,@DevTagIsNeedRecheck,@Columns4SummaryRowCount)";
        }

        /// <summary>
        /// 获取插入语句需要使用的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come straight from the fields, with mId, mSys4CreateTime, mSys4Version and
            // mSys4EditVersion inherited from EMSModelEditable; the two bools and PageSize are
            // passed as their CLR values.
            return new SqlParameter[]{
                                     new SqlParameter("Id",mId),
                         new SqlParameter("Sys4CreateTime",mSys4CreateTime),
                         new SqlParameter("PageSize",mPageSize),
						 new SqlParameter("Sys4Version",mSys4Version),						 new SqlParameter("UserCode",mUserCode),						 new SqlParameter("ViewCode",mViewCode),						 new SqlParameter("ColumnsToHidden",mColumnsToHidden),						 new SqlParameter("ColumnsToOrderBy",mColumnsToOrderBy),						 new SqlParameter("ColumnsDisplayOrders",mColumnsDisplayOrders),						 new SqlParameter("IsShowSearchRow",mIsShowSearchRow),						 new SqlParameter("ColumnDefaultGroupBy",mColumnDefaultGroupBy),						 new SqlParameter("Sys4EditVersion",mSys4EditVersion),						 new SqlParameter("ColumnsToShow",mColumnsToShow),						 new SqlParameter("DevTagIsNeedRecheck",mDevTagIsNeedRecheck),						 new SqlParameter("Columns4SummaryRowCount",mColumns4SummaryRowCount)						 };
            
        }

        /// <summary>
        /// 获取删除语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // This expands to Delete From [SYS_UserViewSetting] Where [Id]=@PK_Id and must run
            // with the parameter from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [SYS_UserViewSetting] Where {0}", this.AE_GetPrimaryKeySqlString());
            
        }

        /// <summary>
        /// 获取主键的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter is named PK_Id to match the placeholder in AE_GetPrimaryKeySqlString
            // and to stay apart from the insert's Id parameter.
            return new SqlParameter[]{
						new SqlParameter("PK_Id",mId)						 };
            
        }

        /// <summary>
        /// 获取主键的字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // This is the only key condition the delete uses, so a row is addressed by Id alone,
            // not by UserCode and ViewCode.
            return "[Id]=@PK_Id";
            
        }

        #endregion
     
        /// <summary>
        /// PageSize
        ///页面大小
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "页面大小")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue=0,IsAllowNull = false)]
        public int PageSize
        {
            get
            {
                return mPageSize; 
            }
            set
            {
				// The setter accepts any int, including zero or a negative value; no range is
				// enforced here.
				mPageSize = value;
            }
        }
        

		
		/// <summary>
		/// The field starts at 10 even though the property attribute declares DefaultValue=0, so a
		/// new instance that never sets PageSize inserts 10.
		/// </summary>
		private int mPageSize = 10;		

		
		/// <summary>
		/// Text settings start as empty strings, so an unset setting is inserted as empty text
		/// rather than null.
		/// </summary>
		private string mUserCode = string.Empty;		

		
		private string mViewCode = string.Empty;		

		
		private string mColumnsToHidden = string.Empty;		

		
		private string mColumnsToShow = string.Empty;		

		
		private string mColumnsToOrderBy = string.Empty;		

		
		private string mColumnsDisplayOrders = string.Empty;		

		
		/// <summary>
		/// Both flags start false, matching the DefaultValue=false declared on their properties.
		/// </summary>
		private bool mIsShowSearchRow = false;		

		
		private string mColumnDefaultGroupBy = string.Empty;		

		
		private bool mDevTagIsNeedRecheck = false;		

		
		private string mColumns4SummaryRowCount = string.Empty;

        /// <summary>
        /// UserCode
        ///用户编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "用户编号")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 100,IsAllowNull = false)]
		[EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string UserCode
        {
            // Besides its HRM_User update reference, this is the only property with the
            // EMSModelPropertySyncWhenJoin attribute, set with IsInsertShopCodeStart_0_WhenJoin.
            get
            {
                return mUserCode; 
            }
            set
            {
				// The value is stored as given; the setter does not check the DataLength of 100 or
				// the IsAllowNull = false declared above.
				mUserCode = value;
            }
        }

		
        /// <summary>
        /// ViewCode
        ///视图编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "视图编号")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 100,IsAllowNull = false)]
        public string ViewCode
        {
            // Among the text settings, only UserCode and ViewCode are declared with IsAllowNull =
            // false.
            get
            {
                return mViewCode; 
            }
            set
            {
				mViewCode = value;
            }
        }

		
        /// <summary>
        /// ColumnsToHidden
        ///隐藏的列
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "隐藏的列")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 8000)]
        public string ColumnsToHidden
        {
            get
            {
                // The four column-list strings allow up to 8000 characters by their DataLength;
                // the class keeps each as a single string and leaves its format to the code that
                // reads it.
                return mColumnsToHidden; 
            }
            set
            {
				mColumnsToHidden = value;
            }
        }

		
        /// <summary>
        /// ColumnsToShow
        ///显示的列
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "显示的列")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 8000)]
        public string ColumnsToShow
        {
            get
            {
                return mColumnsToShow; 
            }
            set
            {
				mColumnsToShow = value;
            }
        }

		
        /// <summary>
        /// ColumnsToOrderBy
        ///排序的列
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "排序的列")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 8000)]
        public string ColumnsToOrderBy
        {
            get
            {
                return mColumnsToOrderBy; 
            }
            set
            {
				mColumnsToOrderBy = value;
            }
        }

		
        /// <summary>
        /// ColumnsDisplayOrders
        ///显示顺序
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "显示顺序")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 8000)]
        public string ColumnsDisplayOrders
        {
            get
            {
                return mColumnsDisplayOrders; 
            }
            set
            {
				mColumnsDisplayOrders = value;
            }
        }

		
        /// <summary>
        /// IsShowSearchRow
        ///是否显示搜索行
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "是否显示搜索行")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue=false)]
        public bool IsShowSearchRow
        {
            get
            {
                return mIsShowSearchRow; 
            }
            set
            {
				mIsShowSearchRow = value;
            }
        }

		
        /// <summary>
        /// ColumnDefaultGroupBy
        ///默认分组字段
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "默认分组字段")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="")]
        public string ColumnDefaultGroupBy
        {
            get
            {
                // This is the only text setting declared without a DataLength.
                return mColumnDefaultGroupBy; 
            }
            set
            {
				mColumnDefaultGroupBy = value;
            }
        }

		
        /// <summary>
        /// DevTagIsNeedRecheck
        ///开发标记
        ///（是否需要重新检查）
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "开发标记（是否需要重新检查）")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue=false)]
        public bool DevTagIsNeedRecheck
        {
            get
            {
                return mDevTagIsNeedRecheck; 
            }
            set
            {
				// This flag is loaded and saved like any other, and this class never reads it to
				// change its own behaviour.
				mDevTagIsNeedRecheck = value;
            }
        }

		
        /// <summary>
        /// Columns4SummaryRowCount
        ///汇总记录行数的列
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "汇总记录行数的列")]
		[Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue="", DataLength= 100)]
        public string Columns4SummaryRowCount
        {
            get
            {
                return mColumns4SummaryRowCount; 
            }
            set
            {
				// Its DataLength limits it to 100, well below the 8000 allowed for the other
				// column lists.
				mColumns4SummaryRowCount = value;
            }
        }
        


  

    }
}
