/*
 * Maps one row of table ZCS_Quareria4AdReport4Compute to an object holding a computation item
 * code, a logic group name, a logic unit name, source shop and user codes, a responsible person
 * and a result order number. The static AE_GetModelInstance overloads turn a DataRow or a whole
 * DataTable into loaded instances. The AE_Get*Sql* overrides give the EMSModel base an INSERT
 * statement with matching parameters, and a DELETE keyed on ItemCode. No UPDATE statement is built
 * here, in line with the class attribute that forbids updates while allowing deletion.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.ZCS
{
    /// <summary>
    /// 定制开发广告系统集成分组数据
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "ZCS_Quareria4AdReport4Compute", TableDescription = "定制开发（星河）广告系统集成分组数据")]
    [EMSModelClassOperate(IsNotAllowedDelete = false, IsNotAllowedUpdate = true)]
    public class Quareria4AdReport4Compute: EMSModel
    {
        #region "定义属性

        /// <summary>
        /// Marked as both primary key and unique. It is the only value the generated DELETE matches
        /// rows on.
        /// </summary>
        private String mItemCode = String.Empty;
        /// <summary>
        /// 计算项目编号
        /// </summary>
        [ModelPropertyData(IsPrimaryKey = true, IsUnique = true, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "计算项目编号")]
        public String ItemCode
        {
            get { return this.mItemCode; }
            set { this.mItemCode = value; }
        }

        private String mLogicGroupName = String.Empty;
        /// <summary>
        /// 逻辑分组名称
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "逻辑分组名称")]
        public String LogicGroupName
        {
            get { return this.mLogicGroupName; }
            set { this.mLogicGroupName = value; }
        }

        private String mLogicUnitName = String.Empty;
        /// <summary>
        /// 逻辑单元名称
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "逻辑单元名称")]
        public String LogicUnitName
        {
            get { return this.mLogicUnitName; }
            set { this.mLogicUnitName = value; }
        }

        /// <summary>
        /// Starts at 100, the same value its DefaultValue attribute declares, so a fresh instance
        /// and the column default agree; change both together.
        /// </summary>
        private Int32 mDataSourceShopCode = 100;
        /// <summary>
        /// 来源门店编号
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 100)]
        [ModelPropertyCommon(ChinaName = "来源门店编号")]
        public Int32 DataSourceShopCode
        {
            get { return this.mDataSourceShopCode; }
            set { this.mDataSourceShopCode = value; }
        }

        private String mDataSourceUserCode = String.Empty;
        /// <summary>
        /// 来源用户编号
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "来源用户编号")]
        public String DataSourceUserCode
        {
            get { return this.mDataSourceUserCode; }
            set { this.mDataSourceUserCode = value; }
        }

        private String mChargeUserName = String.Empty;
        /// <summary>
        /// 负责人员姓名
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "负责人员姓名")]
        public String ChargeUserName
        {
            get { return this.mChargeUserName; }
            set { this.mChargeUserName = value; }
        }

        /// <summary>
        /// Defaults to 0, matching its DefaultValue attribute.
        /// </summary>
        private Int32 mDisplayOrder = 0;
        /// <summary>
        /// 结果顺序编号
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "结果顺序编号")]
        public Int32 DisplayOrder
        {
            get { return this.mDisplayOrder; }
            set { this.mDisplayOrder = value; }
        }

        #endregion

        #region "实体更新信息

        public Quareria4AdReport4Compute() : base() { ; }

        /// <summary>
        /// 将Datable的Row转换为Model的新实例
        /// </summary>
        public static Quareria4AdReport4Compute AE_GetModelInstance(DataRow row)
        {
            // Each column is read by name and converted. Any failure is logged under this method's
            // name and returns null instead of throwing. Failures include a missing column, an Id
            // text that is not a GUID, or a DBNull or non-Int32 value in DataSourceShopCode or
            // DisplayOrder, since the unboxing casts accept only a boxed Int32.
            try
            {
                Quareria4AdReport4Compute thisInstance = new Quareria4AdReport4Compute();
                // Flags the instance as loaded rather than new; the flag is defined on the base
                // class.
                thisInstance.IsNew = false;
                // The Id column is read as text and parsed back into a Guid.
                thisInstance.Id = new System.Guid(row["Id"].ToString());
                thisInstance.ItemCode = row["ItemCode"].ToString();
                thisInstance.LogicGroupName = row["LogicGroupName"].ToString();
                thisInstance.LogicUnitName = row["LogicUnitName"].ToString();
                thisInstance.DataSourceShopCode = (Int32)row["DataSourceShopCode"];
                thisInstance.DataSourceUserCode = row["DataSourceUserCode"].ToString();
                thisInstance.ChargeUserName = row["ChargeUserName"].ToString();
                thisInstance.DisplayOrder = (Int32)row["DisplayOrder"];
                return thisInstance;
            }
            catch (Exception exception)
            {
                ExceptionHelper.RecordException(exception, "ZCS_Quareria4AdReport4Compute.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据DataTable的内容返回Model的实例集合
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList dbModelArray = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A row that fails to convert yields null, which the type pattern rejects, so
                    // the row is skipped. For example, 5 rows with one bad Id give a list of 4.
                    if (AE_GetModelInstance(row) is Quareria4AdReport4Compute item) dbModelArray.Add(item);
                }
                return dbModelArray;
            }
            catch (Exception exception)
            {
                ExceptionHelper.RecordException(exception, "ZCS_Quareria4AdReport4Compute.AE_GetModelInstance(DataTable table)");
                // Only reached when the table itself is null or its rows cannot be enumerated,
                // because the row overload catches its own errors. Callers can therefore get null
                // as well as an empty list.
                return null;
            }
        }

        /// <summary>
        /// 数据规则转化后获得Model的实体集合
        /// </summary>
        public static IList<Quareria4AdReport4Compute> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Quareria4AdReport4Compute> dbModelList = new List<Quareria4AdReport4Compute>();
                foreach (DataRow row in table.Rows)
                {
                    // Same skipping rule as the ArrayList overload: rows that convert to null are
                    // left out, and an empty table gives an empty list.
                    if (AE_GetModelInstance(row) is Quareria4AdReport4Compute item) dbModelList.Add(item);
                }
                return dbModelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ZCS_Quareria4AdReport4Compute.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region "SQL语句生成方法

        /// <summary>
        /// 生成一条插入SQL语句的语句串
        /// </summary>
        public override String AE_GetInsertSqlString()
        {
            // The column list and placeholders follow the same order as the array from
            // AE_GetInsertSqlParameters. A new property needs an entry in the columns, the
            // placeholders and the parameters.
            return "INSERT INTO [ZCS_Quareria4AdReport4Compute] ([Id],[ItemCode],[LogicGroupName],[LogicUnitName],[DataSourceShopCode],[DataSourceUserCode],[ChargeUserName],[DisplayOrder]) VALUES (@Id,@ItemCode,@LogicGroupName,@LogicUnitName,@DataSourceShopCode,@DataSourceUserCode,@ChargeUserName,@DisplayOrder)";
        }

        /// <summary>
        /// 构造一条插入SQL语句的参数数组
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the backing fields when this runs, so the object must be filled
            // first. Id comes from mId on the base class.
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("Id", this.mId),
                new SqlParameter("ItemCode", this.mItemCode),
                new SqlParameter("LogicGroupName", this.mLogicGroupName),
                new SqlParameter("LogicUnitName", this.mLogicUnitName),
                new SqlParameter("DataSourceShopCode", this.mDataSourceShopCode),
                new SqlParameter("DataSourceUserCode", this.mDataSourceUserCode),
                new SqlParameter("ChargeUserName", this.mChargeUserName),
                new SqlParameter("DisplayOrder", this.mDisplayOrder)
            };
            return parameters;
        }

        /// <summary>
        /// 生成一条删除SQL语句的语句串
        /// </summary>
        public override String AE_GetDeleteSqlString()
        {
            // The WHERE text comes from AE_GetPrimaryKeySqlString, so this statement only works
            // together with the parameters from AE_GetPrimaryKeySqlParameters.
            return String.Format("Delete From [ZCS_Quareria4AdReport4Compute] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 构造一条删除SQL语句的参数数组
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps the key parameter apart from the @ItemCode name used by the
            // insert, and it matches the @PK_ItemCode placeholder in the WHERE clause.
            SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("PK_ItemCode", this.mItemCode)
			};
            return parameters;
        }

        /// <summary>
        /// 生成一条删除的Where语句
        /// </summary>
        public override String AE_GetPrimaryKeySqlString()
        {
            return "[ItemCode]=@PK_ItemCode";
        }

        #endregion
    }
}
