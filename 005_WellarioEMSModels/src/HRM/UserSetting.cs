/*
 * Maps one per-employee setting, made of a user code, an item code and a text value, to and from
 * the HRM_UserSetting table. The single-row reader fills every field from a DataRow, and it logs
 * and returns null if any read fails. The two table readers loop over the rows through it, so an
 * unreadable row is left out. The insert covers seven columns. Deletion reuses the
 * Id-based key fragment with its PK_Id parameter.
 */
using Dalsalia.Data.Attributes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.HRM
{
    #region UserSetting(HRM_UserSetting-员工配置)

    /// <summary>
    /// 员工配置。
    /// </summary>
    [Serializable]
    // Model类辅助属性
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]

    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_UserSetting", TableDescription = "员工配置")]
    public class UserSetting : EMSModelEditable
    {

        #region 属性定义(Definition)
        /*属性定义时，尽量提供详细的Attribute。
        敬请详阅：ModelPropertyAttribute.cs，ModelPropertyCommonAttribute.cs，ModelPropertyDataAttribute.cs中的说明。
        */

        /// <summary>
        /// []员工编号。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "员工编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        // Model类辅助属性
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        // Model类辅助属性
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string UserCode
        {
            get { return this.mUserCode; }
            set { this.mUserCode = value; }
        }
        /// <summary>
        /// Empty by default, not null, since the column is declared as not allowing null.
        /// </summary>
        private string mUserCode = string.Empty;

        /// <summary>
        /// []员工设置项目编号。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "员工设置项目编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 500)]
        public string Code
        {
            get { return this.mCode; }
            set { this.mCode = value; }
        }
        /// <summary>
        /// Allows up to 500 characters, five times the user code's length.
        /// </summary>
        private string mCode = string.Empty;

        /// <summary>
        /// []员工设置项目数值。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "员工设置项目数值")]
        [ModelPropertyData(DefaultValue = "")]
        public string Value
        {
            get { return this.mValue; }
            set { this.mValue = value; }
        }
        /// <summary>
        /// Text with no declared length. Any typing of a setting's value is left to its readers.
        /// </summary>
        private string mValue = string.Empty;

        #endregion



        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserSetting()
        {
            //构造函数内对可定制的属性进行初始化//
        }
        #endregion




        #region SqlClient方式设置基类方法

        /// <summary>
        /// 返回调用EMS基类相关方法时的对应Model实例。
        /// </summary>
        /// <param name="row">数据行。</param>
        /// <returns></returns>
        public static UserSetting AE_GetModelInstance(DataRow row)
        {
            // Any failure below, such as a missing column, a non-Guid Id, or a null or mistyped
            // value in a cast column, is caught and turned into a null result.
            try
            {
                UserSetting _Item = new UserSetting();

                // Marks the instance as loaded from an existing row, not newly created.
                _Item.IsNew = false;
                _Item.Id = new Guid(row["Id"].ToString());
                // ToString turns a database null into an empty string, so these three text fields
                // never come back null.
                _Item.UserCode = row["UserCode"].ToString();
                _Item.Code = row["Code"].ToString();
                _Item.Value = row["Value"].ToString();
                // Unboxing casts need an exact type match: Sys4CreateTime must be a DateTime and
                // Sys4Version a 64-bit integer, and neither may be null.
                _Item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                _Item.Sys4Version = (long)row["Sys4Version"];

				// Model类辅助属性
				_Item.Sys4EditVersion = (int)row["Sys4EditVersion"];

				// Reached only after all seven columns are read.
				return _Item;
            }
            catch (Exception ex)
            {
                // Logs under a tag naming the table and method, then gives null to the caller.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_UserSetting.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 返回调用EMS基类相关方法时所对应的Model实体列表。
        /// </summary>
        /// <param name="table">数据表结果集。</param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // An empty table yields an empty list; a null table throws at Rows and ends in the
                // catch.
                ArrayList _Items = new ArrayList();

                foreach (DataRow _Row in table.Rows)
                {
                    // A bad row is left out rather than stopping the loop, so on normal return the
                    // list length can be less than the row count.
                    if (AE_GetModelInstance(_Row) is UserSetting item) _Items.Add(item);
                }

                return _Items;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_UserSetting.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 返回调用EMS基类相关方法时所对应的Model实体列表(IList)。
        /// </summary>
        /// <param name="table">数据集。</param>
        /// <returns></returns>
        public static IList<UserSetting> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed counterpart of the ArrayList overload, which likewise leaves out
                // unreadable rows.
                IList<UserSetting> _Items = new List<UserSetting>();

                foreach (DataRow _Row in table.Rows)
                {
                    if (AE_GetModelInstance(_Row) is UserSetting item) _Items.Add(item);
                }

                return _Items;
            }
            catch (Exception ex)
            {
                // A null return here means the table itself could not be read.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_UserSetting.AE_GetModelInstanceIList");
                return null;
            }
        }

        /* ******************************  SqlClient方式 ****************************** */

        /// <summary>
        /// 获取插入语句。
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            /*
            1 数据库脚本：DBA_EMS.sql。
            2 Model/RDLC等文件请保持最后一行空白。
            3 属性Sys4Version,Sys4CreateTime为自动处理项目，请注意
            */
            return "INSERT INTO [HRM_UserSetting] ([Id],[UserCode],[Code],[Value],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@UserCode,@Code,@Value,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取插入语句的参数集。
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            /* 
            1.Sys4Version,Sys4CreateTime为自动处理项目，请注意
            2.请注意顺序写入
            3. DefaultValue和IsAllowNull必须二者取其，DefaultValue优因。
            4. Bool类型转为Byte,传参时使用SetBoolIntoBitColumn。
            5. 数据库字段为MoneyType的[m,n]转换为[18，2]。
            */
            return new SqlParameter[] { new SqlParameter("Id", this.mId), 
				new SqlParameter("UserCode", this.mUserCode), 
				new SqlParameter("Code", this.mCode), 
				new SqlParameter("Value", this.mValue), 
				new SqlParameter("Sys4CreateTime", this.mSys4CreateTime), 
				new SqlParameter("Sys4Version", this.mSys4Version), 
				new SqlParameter("Sys4EditVersion", this.mSys4EditVersion) 
			};
        }

        /// <summary>
        /// 获取删除语句(请注意在AE_GetPrimaryKeySqlString()方法中构建主键Sql语句)。
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // Produces "Delete From [HRM_UserSetting] Where [Id]=@PK_Id", which has to be run
            // together with the parameters from AE_GetPrimaryKeySqlParameters so that @PK_Id is
            // bound to this instance's Id.
            return string.Format("Delete From [HRM_UserSetting] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取主键参数集。
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            //PK_XXX：主键参数的前缀写入，如有特殊请重写该方法。
            return new SqlParameter[] { new SqlParameter("PK_Id", this.mId) };
        }

        /// <summary>
        /// 获取主键Sql语句，切勿为一句完整的Sql语句，而是直接写出Where字串段。
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            //@PK_XXX：主键参数的前缀定义，如有特殊请重写该方法。
            return "[Id]=@PK_Id";
        }
        #endregion
    }

    #endregion
}
