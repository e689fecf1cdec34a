/*
 * Represents a production line stored in PPM_ProduceLine, with a code, a name, a shop code and a
 * description. The id and the system version columns are handled in the base class. The class
 * attributes mark it for buffering on client and server and give settings for sync.
 * AE_GetModelInstance builds instances from DataRow objects. The insert and delete SQL strings are
 * paired with SqlParameter arrays read from the backing fields. ToString builds the code-and-name
 * label for display.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 生产产线类。
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceLine", TableDescription = "生产产线")]
    public class ProduceLine : EMSModelEditable
    {
        #region 数据库属性

        /// <summary>
        /// 产线编号
        /// </summary>
        private string mCode = string.Empty;
        /// <summary>
        /// 产线编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "产线编号")]//产线编号
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Code
        {
            get
            {
                return mCode;
            }
            set
            {
                mCode = value;
            }
        }

        /// <summary>
        /// 产线名称
        /// </summary>
        private string mName = string.Empty;
        /// <summary>
        /// 产线名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "产线名称")]//产线名称
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        /// <summary>
        /// 门店编号
        /// </summary>
        private int mShopCode = 0;
        /// <summary>
        /// 门店编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]//连锁门店
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public int ShopCode
        {
            get
            {
                return mShopCode;
            }
            set
            {
                mShopCode = value;
            }
        }

        /// <summary>
        /// 产线描述
        /// </summary>
        private string mDescription = string.Empty;
        /// <summary>
        /// 产线描述
        /// </summary>
        [ModelPropertyCommon(ChinaName = "产线描述")]//产线描述
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = true)]
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                mDescription = value;
            }
        }

        #endregion

        #region 通用方法

        /// <summary>
        /// 生产产线类 构造函数
        /// </summary>
        public ProduceLine()
        {

        }

        /// <summary>
        /// 生产产线类 转换字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A code that contains a hyphen is put in brackets, so the hyphen before the name
            // stays readable. For example, code "A-1" with name "Press" gives "[A-1]-Press", while
            // code "L01" with name "Cut" gives "L01-Cut".
            if (Code.Contains("-"))
                return string.Format("[{0}]-{1}", this.Code, this.Name);

            return string.Format("{0}-{1}", this.Code, this.Name);
        }

        #endregion

        #region 数据库相关函数

        /// <summary>
        /// 返回一个从数据表的DataRow构建的模型列表框编辑元素。
        /// </summary>
        /// <param name="row">当前数据表的数据行。</param>
        /// <returns>模型列表框编辑元素。</returns>
        public static ProduceLine AE_GetModelInstance(DataRow row)
        {
            try
            {
                ProduceLine instance = new ProduceLine();
                // IsNew is cleared so the loaded line counts as an existing row and not as a new
                // insert.
                instance.IsNew = false;

                // The Id is parsed from the column's string form. A malformed value throws and is
                // logged by the catch below.
                instance.Id = new Guid(row["Id"].ToString());
                instance.Code = row["Code"].ToString(); //产线编号
                instance.Name = row["Name"].ToString(); //产线名称
                // ShopCode goes through StoneConvert with 0 passed as its fallback, while the
                // system columns below are cast directly.
                instance.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0); //门店编号
                instance.Description = row["Description"].ToString(); //产线描述
                // These direct casts throw on DBNull or a mismatched column type, and the whole
                // row then gives null.
                instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"]; //创建时间
                instance.Sys4Version = (long)row["Sys4Version"]; //[系统]列更新版本
                instance.Sys4EditVersion = (int)row["Sys4EditVersion"]; //[系统]编辑版本（更新行）

                return instance;
            }
            catch (Exception ex)
            {
                // Mapping errors are logged under this method's name and returned as null, not
                // thrown.
                ExceptionHelper.RecordException(ex, "PPM_ProduceLine.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 返回一个从数据表的DataRow构建的模型列表框编辑元素。
        /// </summary>
        /// <param name="table">当前数据表的数据。</param>
        /// <returns>模型列表框编辑元素。</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList modelArray = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Rows that fail to map give null and are left out, so the result can be
                    // shorter than the table.
                    if (AE_GetModelInstance(row) is ProduceLine item) modelArray.Add(item);
                }

                return modelArray;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceLine.AE_GetModelInstance(DataTable table)");
                // Only failures outside the per-row mapping reach here, for example a null table,
                // and the caller gets null.
                return null;
            }
        }

        /// <summary>
        /// 返回一个从数据表的DataRow构建的泛型列表。
        /// </summary>
        /// <param name="table">当前数据表的数据。</param>
        /// <returns>模型列表框编辑元素。</returns>
        public static IList<ProduceLine> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<ProduceLine> modelArray = new List<ProduceLine>();
                foreach (DataRow row in table.Rows)
                {
                    // Failed rows are skipped here in the same way as in the ArrayList overload.
                    if (AE_GetModelInstance(row) is ProduceLine item) modelArray.Add(item);
                }

                return modelArray;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceLine.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取插入数据库的SQL文。
        /// </summary>
        /// <returns>SQL文字符串。</returns>
        public override string AE_GetInsertSqlString()
        {
            // The eight columns and their @ names must match AE_GetInsertSqlParameters one for
            // one.
            return "INSERT INTO [PPM_ProduceLine] ([Id],[Code],[Name],[ShopCode],[Description],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@ShopCode,@Description,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";

        }

        /// <summary>
        /// 获取插入数据库的SQL文。
        /// </summary>
        /// <returns>SQL文参数。</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the backing fields, so the insert sends exactly what the object
            // holds.
            return new SqlParameter[]{
                new SqlParameter("Id", mId),
                new SqlParameter("Code", mCode),
                new SqlParameter("Name", mName),
                new SqlParameter("ShopCode", mShopCode),
                new SqlParameter("Description", mDescription),
                new SqlParameter("Sys4CreateTime", Sys4CreateTime),
                new SqlParameter("Sys4Version", Sys4Version),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }

        /// <summary>
        /// 获取模型单删除单行的SQL字符串。
        /// </summary>
        /// <returns>SQL文字符串。</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause expects @PK_Id, which is supplied by AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [PPM_ProduceLine] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        ///  获取模型单删除单行的SQL文。对应（AE_GetPrimaryKeySqlString）。
        /// </summary>
        /// <returns>SQL文参数。</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The single PK_Id parameter carries the row's Guid for the primary-key condition.
            return new SqlParameter[]{
                new SqlParameter("PK_Id", mId)
            };
        }

        /// <summary>
        /// 获取模型单删除单行的SQL文。对应（AE_GetPrimaryKeySqlParameters）。
        /// </summary>
        /// <returns>SQL文字符串。</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // This must stay in step with the parameter name used in
            // AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }

        #endregion
    }
}
