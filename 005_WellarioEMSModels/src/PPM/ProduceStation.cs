/*
 * Holds one production station record: a code, a name, line codes, a shop code, a colour name, a
 * position text, worker codes, a stage code, scanner ids and a project list. It also converts that
 * record to and from the PPM_ProduceStation table. The static AE_GetModelInstance overloads build
 * records from a DataRow or a DataTable, reading each column by name and marking them as not new.
 * The overrides supply parameterised INSERT and key-based DELETE text plus the matching parameter
 * arrays. ToString gives a display form of code and name. Conversion errors are recorded and
 * returned as null, and the table overloads skip those rows.
 */
using System;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 生产站点。
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceStation", TableDescription = "生产站点")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class ProduceStation : EMSModelEditable
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public ProduceStation()
        {
        }

        #region 描述

        /// <summary>
        /// 描述
        /// </summary>
        /// <returns>返回该对象的字符串描述</returns>
        public override string ToString()
        {
            // When the code itself contains a hyphen, it is bracketed so the separator before the
            // name stays clear. For example, Code "A-01" with Name "Cut" gives "[A-01]-Cut", while
            // "A01" gives "A01-Cut". A null Code assigned through the setter makes Contains throw
            // NullReferenceException.
            if(Code.Contains("-"))
                return string.Format("[{0}]-{1}", Code, Name);
            else
                return string.Format("{0}-{1}", Code, Name);
        }
        #endregion

        #region 基础业务列描述

        /// <summary>
        /// Starts empty and is never null after loading, because the loader uses ToString on the
        /// column. Other attributes can act on this value during sync, but nothing in this class
        /// changes it.
        /// </summary>
        private string mCode = string.Empty;

        /// <summary>
        /// 生产站点编号
        /// </summary>
        /// <remarks>即：生产站点的编号</remarks>
        [ModelPropertyCommon(ChinaName = "生产站点编号")]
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
        /// The setter does not check the length of 100 declared in the attribute. ToString places
        /// this value after the hyphen.
        /// </summary>
        private string mName = string.Empty;

        /// <summary>
        /// 生产站点名称
        /// </summary>
        /// <remarks>即：生产站点的名称</remarks>
        [ModelPropertyCommon(ChinaName = "生产站点名称")]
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
        /// Kept as one string exactly as assigned. Nothing in this class splits it on the separator
        /// named in the attribute or checks its entries.
        /// </summary>
        private string mProduceLineCodes = string.Empty;

        /// <summary>
        /// 生产产线编号
        /// </summary>
        /// <remarks>即：生产站点的生产产线编号</remarks>
        [ModelPropertyCommon(ChinaName = "生产产线编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsSpecialDeal4MultiUserCodes = true, IsSpecialDeal4MultiUserCodes4Separator = "[")]
        public string ProduceLineCodes
        {
            get
            {
                return mProduceLineCodes;
            }
            set
            {
                mProduceLineCodes = value;
            }
        }
        /// <summary>
        /// The attribute declares DataLength on an int column. The value is read through the
        /// conversion helper with 0 as its second argument.
        /// </summary>
        private int mShopCode = 0;

        /// <summary>
        /// 连锁门店
        /// </summary>
        /// <remarks>即：生产站点的连锁门店</remarks>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DataLength = 100, DefaultValue = 0, IsAllowNull = false)]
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
        /// Both the field and the attribute default to "Black", so a constructed station and a
        /// column default agree. The setter stores any string and does not validate it as a colour
        /// name.
        /// </summary>
        private string mColor = "Black";

        /// <summary>
        /// 站点颜色
        /// </summary>
        /// <remarks>即：生产站点的颜色值</remarks>
        [ModelPropertyCommon(ChinaName = "站点颜色")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "Black")]
        public string Color
        {
            get
            {
                return mColor;
            }
            set
            {
                mColor = value;
            }
        }
        /// <summary>
        /// The property name is spelled PsoitionDescription. The same spelling is used for the
        /// column and the SQL parameter, so all three must stay identical.
        /// </summary>
        private string mPsoitionDescription = string.Empty;

        /// <summary>
        /// 位置描述
        /// </summary>
        /// <remarks>即：生产站点的位置描述</remarks>
        [ModelPropertyCommon(ChinaName = "位置描述")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string PsoitionDescription
        {
            get
            {
                return mPsoitionDescription;
            }
            set
            {
                mPsoitionDescription = value;
            }
        }
        /// <summary>
        /// Declared with a length of 1000, the largest in this class. Like ProduceLineCodes, it is
        /// one undivided string here.
        /// </summary>
        private string mDealUserCodes = string.Empty;

        /// <summary>
        /// 生产员工
        /// </summary>
        /// <remarks>即：生产站点是由哪些员工来加工处理的</remarks>
        [ModelPropertyCommon(ChinaName = "生产员工")]
        [ModelPropertyData(DataLength = 1000, DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsSpecialDeal4MultiUserCodes = true, IsSpecialDeal4MultiUserCodes4Separator = "[")]
        public string DealUserCodes
        {
            get
            {
                return mDealUserCodes;
            }
            set
            {
                mDealUserCodes = value;
            }
        }
        /// <summary>
        /// Read and written by name like the other columns. Its place in the loader, after the Sys4
        /// columns, follows the insert column order.
        /// </summary>
        private string mPrintStageCode = string.Empty;

        /// <summary>
        /// 生产阶段
        /// </summary>
        /// <remarks>即：生产站点对应的打印阶段代码</remarks>
        [ModelPropertyCommon(ChinaName = "生产阶段")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string PrintStageCode
        {
            get
            {
                return mPrintStageCode;
            }
            set
            {
                mPrintStageCode = value;
            }
        }
        /// <summary>
        /// Stored as one string. Nothing in this class parses it into individual ids.
        /// </summary>
        private string mHPOBarGunIds = string.Empty;

        /// <summary>
        /// HPO扫码枪硬件号列表
        /// </summary>
        /// <remarks>即：生产站点的HPO扫码枪硬件号列表</remarks>
        [ModelPropertyCommon(ChinaName = "HPO扫码枪硬件号列表")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string HPOBarGunIds
        {
            get
            {
                return mHPOBarGunIds;
            }
            set
            {
                mHPOBarGunIds = value;
            }
        }
        /// <summary>
        /// Kept as one string with no parsing or validation in this class.
        /// </summary>
        private string mProjects = string.Empty;

        /// <summary>
        /// 项目
        /// </summary>
        /// <remarks>即：生产站点的项目列表，该列表是供生产页面过滤显示流程卡用的</remarks>
        [ModelPropertyCommon(ChinaName = "项目")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Projects
        {
            get
            {
                return mProjects;
            }
            set
            {
                mProjects = value;
            }
        }
        #endregion

        #region 特殊方法实现

        #region AE_GetModelInstance
        /// <summary>
        /// 从一个数据行获取一个模型实例（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <param name="row">一个数据行</param>
        /// <returns>返回模型实例</returns>
        /// <remarks>其中row必须为follwing下的一个DataRow：
        /// SELECT @列清单字符串 FROM [表名] Where {你的业务}
        /// </remarks>
        public static Wellario.EMS.Models.PPM.ProduceStation AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                // Each column is read by name, so the SELECT feeding this method must return every
                // listed column. A missing one throws ArgumentException and the method returns
                // null.
                Wellario.EMS.Models.PPM.ProduceStation m = new Wellario.EMS.Models.PPM.ProduceStation();
                m.IsNew = false;
                // Parsing the Id's string form means a DBNull Id, which gives an empty string,
                // throws FormatException and the method returns null.
                m.Id = new Guid(row["Id"].ToString());
                m.Code = row["Code"].ToString();
                m.Name = row["Name"].ToString();
                m.ProduceLineCodes = row["ProduceLineCodes"].ToString();
                // ShopCode is the only column read through the conversion helper, with 0 as its
                // second argument. The text columns use ToString, so a DBNull in those becomes an
                // empty string.
                m.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                m.Color = row["Color"].ToString();
                m.PsoitionDescription = row["PsoitionDescription"].ToString();
                m.DealUserCodes = row["DealUserCodes"].ToString();
                // These three are unboxed with plain casts. A DBNull or a different numeric type
                // throws InvalidCastException and the row converts to null.
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                m.Sys4Version = (long)row["Sys4Version"];
                m.Sys4EditVersion = (int)row["Sys4EditVersion"];
                m.PrintStageCode = row["PrintStageCode"].ToString();
                m.HPOBarGunIds = row["HPOBarGunIds"].ToString();
                m.Projects = row["Projects"].ToString();
                return m;
            }
            catch (System.Exception e)
            {
                // Records the failure under this tag and returns null. The table overloads treat
                // that null as a row to skip.
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "PPM_ProduceStation.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 从一个数据表获取一组模型实例列表（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <param name="table">一个数据表</param>
        /// <returns>返回模型实例列表</returns>
        /// <remarks>其中table必须由follwing返回：
        /// SELECT @列清单字符串 FROM [表名] Where {你的业务}
        /// </remarks>
        public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                System.Collections.ArrayList lst = new System.Collections.ArrayList();
                // An empty table returns an empty list, not null. The is-pattern rejects null, so
                // rows that failed conversion are silently dropped. Five rows with one DBNull
                // Sys4CreateTime give four stations.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Wellario.EMS.Models.PPM.ProduceStation item) lst.Add(item);
                }
                return lst;
            }
            catch (System.Exception e)
            {
                // Handles failures outside the row conversion, such as a null table, because the
                // row overload catches its own errors.
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "PPM_ProduceStation.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 从一个数据表获取一组模型实例列表（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <param name="table">一个数据表</param>
        /// <returns>返回模型实例列表</returns>
        /// <remarks>其中table必须由follwing返回：
        /// SELECT @列清单字符串 FROM [表名] Where {你的业务}
        /// </remarks>
        public static IList<Wellario.EMS.Models.PPM.ProduceStation> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                // Uses the same loop and skipping rule as the ArrayList overload, but the list is
                // typed as ProduceStation.
                IList<Wellario.EMS.Models.PPM.ProduceStation> lst = new List<Wellario.EMS.Models.PPM.ProduceStation>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Wellario.EMS.Models.PPM.ProduceStation item) lst.Add(item);
                }
                return lst;
            }
            catch (System.Exception e)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "PPM_ProduceStation.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region AE_GetInsertSqlString

        /// <summary>
        /// 获取插入不带事务的Sql字符串（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回Sql字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // Column and placeholder names must match the parameter names in
            // AE_GetInsertSqlParameters. Adding a column means editing this text, that array and
            // the loader together.
            return "INSERT INTO [PPM_ProduceStation] ([Id],[Code],[Name],[ProduceLineCodes],[ShopCode],[Color],[PsoitionDescription],[DealUserCodes],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion],[PrintStageCode],[HPOBarGunIds],[Projects]) VALUES (@Id,@Code,@Name,@ProduceLineCodes,@ShopCode,@Color,@PsoitionDescription,@DealUserCodes,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion,@PrintStageCode,@HPOBarGunIds,@Projects)";
        }
        #endregion

        #region AE_GetInsertSqlParameters
        /// <summary>
        /// 获取插入不带事务的Sql参数数组（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回Sql参数数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Id and Sys4EditVersion are read from inherited fields, and Sys4CreateTime and
            // Sys4Version through their properties. Each name lines up with a placeholder in the
            // insert text.
            return new SqlParameter[]{
                new SqlParameter("Id", this.mId)
                ,new SqlParameter("Code", this.mCode)
                ,new SqlParameter("Name", this.mName)
                ,new SqlParameter("ProduceLineCodes", this.mProduceLineCodes)
                ,new SqlParameter("ShopCode", this.mShopCode)
                ,new SqlParameter("Color", this.mColor)
                ,new SqlParameter("PsoitionDescription", this.mPsoitionDescription)
                ,new SqlParameter("DealUserCodes", this.mDealUserCodes)
                ,new SqlParameter("Sys4CreateTime", this.Sys4CreateTime)
                ,new SqlParameter("Sys4Version", this.Sys4Version)
                ,new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
                ,new SqlParameter("PrintStageCode", this.mPrintStageCode)
                ,new SqlParameter("HPOBarGunIds", this.mHPOBarGunIds)
                ,new SqlParameter("Projects", this.mProjects)
            };
        }
        #endregion

        #region AE_GetDeleteSqlString
        /// <summary>
        /// 获取删除Sql字符串（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回Sql字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Expands to "Delete From [PPM_ProduceStation] Where [Id]=@PK_Id". The command also
            // needs the array from AE_GetPrimaryKeySqlParameters to bind PK_Id.
            return string.Format("Delete From [PPM_ProduceStation] Where {0}", AE_GetPrimaryKeySqlString());
        }
        #endregion

        #region AE_GetPrimaryKeySqlParameters
        /// <summary>
        /// 获取本对象的主键SQL条件参数（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回本对象的主键SQL条件参数，如果没有主键，则返回空数组</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The only key value is the record's Id, taken from the inherited field.
            return new SqlParameter[]{
                new SqlParameter("PK_Id", this.mId)
            };
        }
        #endregion

        #region AE_GetPrimaryKeySqlString
        /// <summary>
        /// 获取本对象的主键SQL条件（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回本对象的主键SQL条件字符串，如果没有主键，则返回空字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The single key condition shared by the delete text. Its parameter name must stay
            // PK_Id to match AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }
        #endregion

        #endregion

    }
}
