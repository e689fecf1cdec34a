/*
 * Maps one row of the CRM_GroupNegotiatedPrice table to an editable model object and back. Each
 * row holds a price for a pairing of group spec code, business sub code and area code. The class
 * attributes describe column limits, references, uniqueness and buffering for a framework that
 * reads them. The table overloads of AE_GetModelInstance call the row overload once per row. The
 * insert, delete and primary key members supply SQL text whose @-names must match the parameter
 * names they return.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Wellario.EMS.Models;
using Dalsalia.GTException;
namespace Wellario.EMS.Models.CRM
{
	/// <summary>
	/// CRM_GroupNegotiatedPrice：数据实体类 
	/// </summary>
	[Serializable]
	[EMSModelClassOperate(IsAllowedMoreOperate = true)]
	[EMSModelClassBuffer(IsBufferedInClient = true ,IsBufferedInServer = true)]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true ,IsNeedSyncByPage = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]
	[Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models" ,TableName = "CRM_GroupNegotiatedPrice" ,TableDescription = "分组价格")]
	public class GroupNegotiatedPrice : EMSModelEditable
    {
		#region //属性
		/// <summary>
		/// String fields start as empty strings, which matches the DefaultValue="" and
		/// IsAllowNull=false declared for these columns.
		/// </summary>
		private string mGroupSpecCode = string.Empty;
		/// <summary>
		/// 获取或设置分组编号
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName="分组编号")]
		[Dalsalia.Data.Attributes.ModelPropertyDataAttribute (IsAllowNull=false  ,DefaultValue="" ,DataLength=100 )]
		[EMSModelPropertyRefUpdateAttribute(RefTableName="CRM_CustomerGroupSpec")] 
		[EMSModelPropertyRefDeleteCheckAttribute(RefTableName="CRM_CustomerGroupSpec", Reason4NotAllowedDelete="当前客户分组已被设置了“分组价格”。")]
		public string GroupSpecCode
        {
            get { return mGroupSpecCode; }
            set { mGroupSpecCode=value; }
        }
		/// <summary>
		/// The uniqueness rule covers this code together with AreaCode and GroupSpecCode, so the
		/// same sub code may repeat under a different group or area.
		/// </summary>
		private string mBusinessSubCode = string.Empty;
		/// <summary>
		/// 获取或设置子项编号
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName="子项编号")]
		[Dalsalia.Data.Attributes.ModelPropertyDataAttribute (IsAllowNull=false  ,DefaultValue="" ,DataLength=100  ,IsUnique=true,IsUniqueDetectExtendColumns="AreaCode|GroupSpecCode")]
		[EMSModelPropertyRefUpdateAttribute(RefTableName="RSM_BusinessSub" , RelatedConditions="(AreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")] 
		public string BusinessSubCode
        {
            get { return mBusinessSubCode; }
            set { mBusinessSubCode=value; }
        }
		/// <summary>
		/// Defaults to zero with four decimal places; the column attribute declares its default as
		/// 0.
		/// </summary>
		private decimal mPrice = 0.0000m;
		/// <summary>
		/// 获取或设置分组价格
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName="分组价格")]
		[Dalsalia.Data.Attributes.ModelPropertyDataAttribute (DefaultValue=0d )]
		public decimal Price
        {
            get { return mPrice; }
            set { mPrice=value; }
        }
		private string mAreaCode = string.Empty;
		/// <summary>
		/// 获取或设置市场区域编码
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName="市场区域编码")]
		[Dalsalia.Data.Attributes.ModelPropertyDataAttribute (DataLength=100 ,DefaultValue="" ,IsAllowNull=false )]
		[EMSModelPropertyRefUpdateAttribute(RefTableName="GSS_ShopArea")] 
		[EMSModelPropertyRefDeleteCheckAttribute(RefTableName="GSS_ShopArea" , CheckConditions="", Reason4NotAllowedDelete="尚有客户分组价格从属于当前市场区域，故不可删除。")]
		public string AreaCode
        {
            get { return mAreaCode; }
            set { mAreaCode=value; }
        }
		#endregion
		
		#region //构造函数
		/// <summary>
        /// 默认构造函数
        /// </summary>
        public GroupNegotiatedPrice()
        {
             
        }
		#endregion

		/// <summary>
		/// 返回分组价格的文本
		/// </summary>
		public override string ToString()
		{
			// Decimal keeps its scale, so a price read as 12.5000 prints as "12.5000", with the
			// current culture's decimal separator.
			return string.Format("{0}", Price);
		}
		
		#region //额外(手动维护的)属性
        /// <summary>
        /// Neither read from a row nor written by the insert parameters, so this flag lives only in
        /// memory.
        /// </summary>
        private bool mNOSAVE_IsClone = false;
        /// <summary>
        /// 获取或设置本对象是否为另一对象的克隆
        /// </summary>
        public bool NOSAVE_IsClone
        {
            get { return mNOSAVE_IsClone; }
            set { mNOSAVE_IsClone = value; }
        }
		#endregion
		
		

		#region "GetModelInstance"
        /// <summary>
        /// 根据传入的记录行创建一个对象实例
        /// </summary>
        public static GroupNegotiatedPrice AE_GetModelInstance(DataRow row)
        {
            try
            {
                GroupNegotiatedPrice newRecord = new GroupNegotiatedPrice();
				// Marks the loaded object as an existing record.
				newRecord.IsNew = false;//标识为旧记录
				// Parsing the Id text as a Guid throws on non-GUID text, which lands in the catch
				// block and yields null.
				newRecord.Id = new Guid(row["Id"].ToString());
				// ToString on a DBNull column value gives an empty string, so null text columns
				// load as "".
				newRecord.GroupSpecCode = row["GroupSpecCode"].ToString();
				newRecord.BusinessSubCode = row["BusinessSubCode"].ToString();
				// These direct casts need exact column types (decimal, DateTime, long, int); a
				// DBNull or differently typed value throws, and the row yields null.
				newRecord.Price = (decimal)row["Price"];
				newRecord.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				newRecord.Sys4Version = (long)row["Sys4Version"];
				newRecord.AreaCode = row["AreaCode"].ToString();
				newRecord.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return newRecord;
            }
            catch (Exception ex)
            {
                // Failures are logged under this method's name and reported to the caller as null,
                // not thrown.
                ExceptionHelper.RecordException(ex, "CRM_GroupNegotiatedPrice.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 根据传入的记录表创建一组对象实例
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList ret = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Rows that fail to load return null and are skipped. For example, five rows
                    // with one null Price give a list of four items.
                    if (AE_GetModelInstance(row) is GroupNegotiatedPrice item) ret.Add(item);
                }
                return ret;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_GroupNegotiatedPrice.AE_GetModelInstance(DataTable table)");
                // Reached when the loop itself throws, for example when table is null, so callers
                // must handle a null list.
                return null;
            }
        }

        /// <summary>
        /// 根据传入的记录表创建一组对象实例
        /// </summary>
        public static IList<GroupNegotiatedPrice> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload, returning a typed list instead.
                IList<GroupNegotiatedPrice> ret = new List<GroupNegotiatedPrice>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is GroupNegotiatedPrice item) ret.Add(item);
                }
                return ret;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_GroupNegotiatedPrice.AE_GetModelInstanceIList");
                return null;
            }
        }
		#endregion


		#region "数据库操作"
        /// <summary>
        /// 取得创建新记录的Sql语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Each @-name in VALUES must have a same-named entry in AE_GetInsertSqlParameters.
            return @"INSERT INTO [CRM_GroupNegotiatedPrice] ([Id],[GroupSpecCode],[BusinessSubCode],[Price],[Sys4CreateTime],[Sys4Version],[AreaCode],[Sys4EditVersion]) VALUES (@Id,@GroupSpecCode,@BusinessSubCode,@Price,@Sys4CreateTime,@Sys4Version,@AreaCode,@Sys4EditVersion)";
        }
        /// <summary>
        /// 取得创建新记录的参数列表
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameters bind by name, so their order here need not follow the column order.
            return new SqlParameter[] 
                {new SqlParameter("Id", mId)
,new SqlParameter("GroupSpecCode", mGroupSpecCode)
,new SqlParameter("BusinessSubCode", mBusinessSubCode)
,new SqlParameter("Price", mPrice)
,new SqlParameter("Sys4CreateTime", mSys4CreateTime)
,new SqlParameter("Sys4Version", mSys4Version)
,new SqlParameter("AreaCode", mAreaCode)
,new SqlParameter("Sys4EditVersion", mSys4EditVersion)
                };
        }

        /// <summary>
        /// 取得删除独立记录时的Sql语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Callers must run this with AE_GetPrimaryKeySqlParameters, which supplies the @PK_Id
            // value the WHERE clause needs.
            return string.Format(@"Delete From [CRM_GroupNegotiatedPrice] Where {0}",AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 取得主键参数列表
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the current mId to PK_Id, the name used in the key clause below.
            return new SqlParameter[] 
                {new SqlParameter("PK_Id", mId)
                };
        }

        /// <summary>
        /// 取得主键查询条件语句[一般用在删除、修改等语句块的Where表达式中]
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
           // Shared by the delete statement and any other statement that filters on the primary
           // key.
           return "[Id]=@PK_Id";
        }
		#endregion
	}
}
