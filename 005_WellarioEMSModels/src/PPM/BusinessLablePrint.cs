/*
 * Converts between one PPM_BusinessLablePrint table row and an in-memory record holding a shop
 * code, a name, a print style string, and one named counter with a step and a current value. The
 * static AE_GetModelInstance overloads build records from a DataRow or a DataTable, reading each
 * column by name. The overrides produce parameterised INSERT and DELETE text for the same columns.
 * Loading marks the record as not new. Conversion errors are recorded through the exception helper
 * and returned as null rather than thrown. The DELETE text refers to @PK_Id, so it must be run
 * together with the array from AE_GetPrimaryKeySqlParameters.
 */
using System;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 标签打印。
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_BusinessLablePrint", TableDescription = "标签打印")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class BusinessLablePrint : EMSModelEditable
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public BusinessLablePrint()
        {
        }

        #region 基础业务列描述

        /// <summary>
        /// AE_GetInsertSqlParameters reads this backing field directly, not the property. A
        /// constructed instance holds 0 until it is set or loaded.
        /// </summary>
        private int mShopCode = 0;

        /// <summary>
        /// 连锁门店
        /// </summary>
        /// <remarks>即：标签打印的连锁门店</remarks>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0)]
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
        /// The setter stores any string and does not check the length of 50 declared in the
        /// attribute. The loader fills it with row["Name"].ToString(), so a DBNull column becomes
        /// an empty string, not null.
        /// </summary>
        private string mName = string.Empty;

        /// <summary>
        /// 标签名称
        /// </summary>
        /// <remarks>即：标签打印的标签名称</remarks>
        [ModelPropertyCommon(ChinaName = "标签名称")]
        [ModelPropertyData(DataLength = 50, DefaultValue = "", IsAllowNull = false)]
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
        /// Held as one opaque string that nothing in this class parses. It is written and read
        /// whole by the insert and the loader.
        /// </summary>
        private string mPrintGRF = string.Empty;

        /// <summary>
        /// 打印样式
        /// </summary>
        /// <remarks>即：标签打印的打印样式</remarks>
        [ModelPropertyCommon(ChinaName = "打印样式")]
        [ModelPropertyData(DefaultValue = "")]
        public string PrintGRF
        {
            get
            {
                return mPrintGRF;
            }
            set
            {
                mPrintGRF = value;
            }
        }
        private string mVName4A = string.Empty;

        /// <summary>
        /// 变量A名称
        /// </summary>
        /// <remarks>即：标签打印的变量A的名称，例如：AA</remarks>
        [ModelPropertyCommon(ChinaName = "变量A名称")]
        [ModelPropertyData(DataLength = 20, DefaultValue = "", IsAllowNull = false)]
        public string VName4A
        {
            get
            {
                return mVName4A;
            }
            set
            {
                mVName4A = value;
            }
        }
        /// <summary>
        /// The setter accepts any short value. Nothing in this class limits it to the 0, 1 and -1
        /// described in the remarks, and nothing here applies it to VValue4A.
        /// </summary>
        private short mVGrowth4A = 0;

        /// <summary>
        /// A滚动打印
        /// </summary>
        /// <remarks>即：标签打印的A变量的值每次是否变换，0为不变换，1为增1，-1为减1</remarks>
        [ModelPropertyCommon(ChinaName = "A滚动打印")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public short VGrowth4A
        {
            get
            {
                return mVGrowth4A;
            }
            set
            {
                mVGrowth4A = value;
            }
        }
        /// <summary>
        /// A constructed instance starts at 1 while the attribute default is 0. An object inserted
        /// without setting this value therefore writes 1, and a loaded one takes the column value.
        /// </summary>
        private int mVValue4A = 1;

        /// <summary>
        /// 变量A当前值
        /// </summary>
        /// <remarks>即：标签打印的变量A的当前值</remarks>
        [ModelPropertyCommon(ChinaName = "变量A当前值")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public int VValue4A
        {
            get
            {
                return mVValue4A;
            }
            set
            {
                mVValue4A = value;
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
        public static Wellario.EMS.Models.PPM.BusinessLablePrint AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                Wellario.EMS.Models.PPM.BusinessLablePrint m = new Wellario.EMS.Models.PPM.BusinessLablePrint();
                // Flagged as not new because the values come from a stored row. A constructed
                // instance is not flagged this way.
                m.IsNew = false;
                // The Id is parsed from the column's string form. A DBNull column gives an empty
                // string, so a DBNull or malformed Id throws FormatException and the method
                // returns null.
                m.Id = new Guid(row["Id"].ToString());
                // ShopCode and VGrowth4A pass through the conversion helper with 0 as its second
                // argument.
                m.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                m.Name = row["Name"].ToString();
                m.PrintGRF = row["PrintGRF"].ToString();
                m.VName4A = row["VName4A"].ToString();
                m.VGrowth4A = Dalsalia.GTCore.DataConvertHelper.StoneConvert<short>(row["VGrowth4A"], 0);
                // VValue4A and the three Sys4 columns are unboxed with plain casts. A DBNull or a
                // differently typed value in any of them throws InvalidCastException and ends in
                // the catch.
                m.VValue4A = (int)row["VValue4A"];
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                m.Sys4Version = (long)row["Sys4Version"];
                m.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return m;
            }
            catch (System.Exception e)
            {
                // Every failure is recorded under this tag and turned into null, including a
                // column name missing from the row's table. The table overloads use that null to
                // skip the row.
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "PPM_BusinessLablePrint.AE_GetModelInstance");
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
                // An empty table yields an empty list, not null. Each row goes through the DataRow
                // overload, and the is-pattern fails on null, so an unconvertible row is dropped.
                // For example, three rows with one malformed Id give a list of two.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Wellario.EMS.Models.PPM.BusinessLablePrint item) lst.Add(item);
                }
                return lst;
            }
            catch (System.Exception e)
            {
                // Reached for errors outside the per-row conversion, such as a null table, because
                // the row overload catches its own exceptions.
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "PPM_BusinessLablePrint.AE_GetModelInstance(DataTable table)");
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
        public static IList<Wellario.EMS.Models.PPM.BusinessLablePrint> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                // Uses the same loop and skipping rule as the ArrayList overload but returns a
                // typed list.
                IList<Wellario.EMS.Models.PPM.BusinessLablePrint> lst = new List<Wellario.EMS.Models.PPM.BusinessLablePrint>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Wellario.EMS.Models.PPM.BusinessLablePrint item) lst.Add(item);
                }
                return lst;
            }
            catch (System.Exception e)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "PPM_BusinessLablePrint.AE_GetModelInstanceIList");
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
            // Each placeholder must have a parameter of the same name in
            // AE_GetInsertSqlParameters. Adding a column means changing this text, that array and
            // the row loader together.
            return "INSERT INTO [PPM_BusinessLablePrint] ([Id],[ShopCode],[Name],[PrintGRF],[VName4A],[VGrowth4A],[VValue4A],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@ShopCode,@Name,@PrintGRF,@VName4A,@VGrowth4A,@VValue4A,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        #endregion

        #region AE_GetInsertSqlParameters
        /// <summary>
        /// 获取插入不带事务的Sql参数数组（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回Sql参数数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameters are listed in the same order as the insert columns. Id and
            // Sys4EditVersion come from inherited fields, and the two other Sys4 values come
            // through their properties.
            return new SqlParameter[]{
                new SqlParameter("Id", this.mId)
                ,new SqlParameter("ShopCode", this.mShopCode)
                ,new SqlParameter("Name", this.mName)
                ,new SqlParameter("PrintGRF", this.mPrintGRF)
                ,new SqlParameter("VName4A", this.mVName4A)
                ,new SqlParameter("VGrowth4A", this.mVGrowth4A)
                ,new SqlParameter("VValue4A", this.mVValue4A)
                ,new SqlParameter("Sys4CreateTime", this.Sys4CreateTime)
                ,new SqlParameter("Sys4Version", this.Sys4Version)
                ,new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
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
            // With the key string this gives "Delete From [PPM_BusinessLablePrint] Where
            // [Id]=@PK_Id". Running it without the PK_Id parameter leaves that reference unbound.
            return string.Format("Delete From [PPM_BusinessLablePrint] Where {0}", AE_GetPrimaryKeySqlString());
        }
        #endregion

        #region AE_GetPrimaryKeySqlParameters
        /// <summary>
        /// 获取本对象的主键SQL条件参数（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回本对象的主键SQL条件参数，如果没有主键，则返回空数组</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Holds one element because the key condition refers to the Id column alone.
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
            // The parameter is named PK_Id rather than Id, so its name matches the array returned
            // by AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }
        #endregion

        #endregion

    }
}
