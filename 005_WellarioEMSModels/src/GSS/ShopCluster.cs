/*
 * Maps rows of the GSS_ShopCluster table to ShopCluster objects and back.
 * AE_GetModelInstance(DataRow) builds one model marked as not new, and the two table overloads
 * call it per row and drop the nulls. The insert text and the parameter array list the same eight
 * columns in one order. The delete text reuses the primary-key clause, whose @PK_Id placeholder is
 * bound by AE_GetPrimaryKeySqlParameters. ToString returns the name, so any display that uses a
 * cluster's default string form shows Name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;


namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 模型名称：连锁组团
    /// 模型描述：连锁组团
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_ShopCluster", TableDescription = "连锁组团")]
    public class ShopCluster : EMSModelEditable
    {
        #region --构造函数--

        public ShopCluster()
            : base()
        {
        }

        #endregion

        #region --Model属性定义--

        /// <summary>
        /// 变量名称：Code
        /// 变量描述：组团编号
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "组团编号")]
        [ModelPropertyData(DefaultValue = 1000)]
        public int Code
        {
            get { return this.mCode; }
            set { this.mCode = value; }
        }

        /// <summary>
        /// 变量名称：Name
        /// 变量描述：组团名称
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "组团名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 25)]
        public string Name
        {
            get { return this.mName; }
            set { this.mName = value; }
        }

        /// <summary>
        /// 变量名称：ShopCodes
        /// 变量描述：门店列表
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "门店列表")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 2000)]
        public string ShopCodes
        {
            // Held as one string with no splitting or validation here, so its format depends on
            // whoever writes it.
            get { return this.mShopCodes; }
            set { this.mShopCodes = value; }
        }

        /// <summary>
        /// 变量名称：DisplayOrder
        /// 变量描述：显示顺序
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "显示顺序")]
        [ModelPropertyData(DefaultValue = 0)]
        public int DisplayOrder
        {
            get { return this.mDisplayOrder; }
            set { this.mDisplayOrder = value; }
        }

        #endregion

        #region --Model变量定义--

        /// <summary>
        /// Starts at 1000, matching the DefaultValue on the Code attribute, so a new cluster has
        /// Code 1000 until one is assigned.
        /// </summary>
        private int mCode = 1000;
        private string mName = string.Empty;
        private string mShopCodes = string.Empty;
        private int mDisplayOrder = 0;

        #endregion

        #region --Model静态方法--

        /// <summary>
        /// Returns Name as it is: an empty name gives an empty string, and a null Name gives null.
        /// </summary>
        public override string ToString()
        {
            return this.mName;
        }

        /// <summary>
        /// Builds a model from one row. A missing column, a NULL in a cast column, a boxed type
        /// that differs from the cast or an unparsable Id is logged through ExceptionHelper and
        /// returns null.
        /// </summary>
        static public new ShopCluster AE_GetModelInstance(DataRow row)
        {
            try
            {
                ShopCluster model = new ShopCluster();
                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                // Code and DisplayOrder are converted with StoneConvert<short> and then widened to
                // int, so this path only yields values from -32768 to 32767. For example, a stored
                // 1000 reads back as 1000.
                model.Code = DataConvertHelper.StoneConvert<short>(row["Code"], 0);
                model.Name = row["Name"].ToString();
                model.ShopCodes = row["ShopCodes"].ToString();
                model.DisplayOrder = DataConvertHelper.StoneConvert<short>(row["DisplayOrder"], 0);
                // Unlike EMSVersionPrompt there is no Sys4CreateTimeUTC column; only the three
                // inherited Sys4 values are read, each unboxed directly.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ShopCluster.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Rows that yield null are skipped, so the list can be shorter than the table. A null
        /// table is logged and returns null, and an empty table returns an empty list.
        /// </summary>
        static public new ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ShopCluster item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ShopCluster.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        static public new IList<ShopCluster> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<ShopCluster> list = new List<ShopCluster>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ShopCluster item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ShopCluster.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region --定义增删改查四个操作语句--

        /// <summary>
        /// This text, the parameter array and the row loader must change together, with the column
        /// order here matching the array.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return @"INSERT INTO [GSS_ShopCluster] ([Id],[Code],[Name],[ShopCodes],[DisplayOrder],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@ShopCodes,@DisplayOrder,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[]
            {
              new SqlParameter("Id",this.mId)
              ,new SqlParameter("Code",this.mCode)
              ,new SqlParameter("Name",this.mName)
              ,new SqlParameter("ShopCodes",this.mShopCodes)
              ,new SqlParameter("DisplayOrder",this.mDisplayOrder)
              ,new SqlParameter("Sys4CreateTime",this.mSys4CreateTime)
              ,new SqlParameter("Sys4Version",this.mSys4Version)
              ,new SqlParameter("Sys4EditVersion",this.mSys4EditVersion)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            return String.Format("Delete From [GSS_ShopCluster] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] { new SqlParameter("PK_Id", this.mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return @"[Id]=@PK_Id";
        }
        #endregion
    }
}
