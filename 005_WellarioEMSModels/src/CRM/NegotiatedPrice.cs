/*
 * Maps one row of the CRM_NegotiatedPrice table to and from a NegotiatedPrice object. The two
 * AE_GetModelInstance overloads and AE_GetModelInstanceIList turn DataRow or DataTable results
 * into objects, leaving out a row that cannot be read. The insert statement, its sixteen
 * parameters, and the delete statement built from the shared primary-key fragment give the base
 * Info machinery what it needs to write a record. The class and property attributes declare
 * sharing, reference, uniqueness and edit rules for other components to read, while the property
 * bodies only wrap private fields.
 */
using Dalsalia.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// Model 类设计 协议价格(CRM_NegotiatedPrice)
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustPushToShare = true,  PushToShareExtendConditions = "([CustomerCode] In (Select [Code] From [CRM_Customer] Where ([IsShare] = 1 Or [ICCardNumbers] > 0 )))", IsNeedSyncByPage = true)]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToShare = true, PushToShareExtendConditions = "([CustomerCode] In (Select [Code] From [CRM_Customer] Where ([IsShare] = 1 Or [ICCardNumbers] > 0 )))")]
    [ModelDataAttribute(TableDescription = "协议价格", TableName = "CRM_NegotiatedPrice", DatabaseAppName = "Wellario.EMS.Models")]
    public class NegotiatedPrice : Info
    {
        #region 默认构造器
        /// <summary>
        /// 默认构造器
        /// </summary>
        public NegotiatedPrice()
            : base()
        {
            // StartDate defaults to the local current date and time, time of day included, so a
            // new record is effective from the moment it is created unless the value is
            // overwritten.
            mStartDate=DateTime.Now;
        }
        #endregion
        #region 重写基类方法
        /// <summary>
        /// 返回备注信息
        /// </summary>
        /// <returns>Object 指</returns>
        public override string ToString()
        {
            // Price keeps its decimal scale, so a new record whose Description is "x" renders as
            // "0.0000/x" because mPrice starts as 0.0000m.
            return string.Format("{0}/{1}", Price, Description);
        }
        /// <summary>
        /// 生成EPAFileRootPath 数据
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds a path whose last two segments are the customer code and the record Id. For
            // example, customer "C001" gives ".../C001/{Id}", and an empty CustomerCode leaves an
            // empty segment between two slashes.
            return string.Format("/业务资料/协议价格/{0}/{1}", new object[] { CustomerCode,this.Id.ToString(), });
        }
        /// <summary>
        /// 返回标准的生成UserFocusItemTilte的标准。
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Produces a fixed bracketed label followed by BusinessSubCode and the price inside
            // full-width parentheses, for example "[协议价格]S01（12.5000）".
            return string.Format("[{0}]{1}（{2}）", new object[] { "协议价格",BusinessSubCode, Price, });
        }
        #endregion
        #region 设计自动生成
        #region AE_GetModelInstance
        /// <summary>
        /// 6-生产 返回实体类
        /// </summary>
        /// <param name = "row">DataRow 指</param>
        /// <returns>实体类 指</returns>
        public static NegotiatedPrice AE_GetModelInstance(DataRow row)
        {
            // A failed read of any column is caught below, so the caller receives null instead of
            // an exception and must check for it.
            try
            {
                var temp = new NegotiatedPrice();

                // Marks the object as loaded from the database, as opposed to a
                // default-constructed instance, which is created for insertion.
                temp.IsNew = false;
                // The Id text is parsed back into a Guid, so a DBNull or malformed value throws
                // and the whole row yields null.
                temp.Id = new Guid(row["Id"].ToString());
                temp.CustomerCode = row["CustomerCode"].ToString();
                temp.BusinessSubCode = row["BusinessSubCode"].ToString();
                temp.ChargeUserCode = row["ChargeUserCode"].ToString();
                temp.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A DBNull price is mapped to zero explicitly, and any other value goes through
                // StoneConvert with zero as its fallback.
                if (System.DBNull.Value == row["Price"])
                    temp.Price = decimal.Zero;
                else
                    temp.Price = Dalsalia.GTCore.DataConvertHelper.StoneConvert<decimal>(row["Price"], decimal.Zero);
                // These direct casts unbox the column value, so each column must hold exactly that
                // CLR type. A DBNull or a differently typed value throws and makes the row yield
                // null.
                temp.StartDate = (DateTime)row["StartDate"];
                temp.Description = row["Description"].ToString();
                temp.Remark = row["Remark"].ToString();
                temp.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                temp.Sys4Version = (Int64)row["Sys4Version"];
                // ShopCode is converted as Int32 with 0 as the fallback.
                temp.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                temp.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                temp.IsLocked = (Boolean)row["IsLocked"];
                temp.AreaCode = row["AreaCode"].ToString();
                temp.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                return temp;
            }
            catch (Exception ex)
            {
                // Records the exception under this method's name before returning null, so the
                // failure is logged rather than raised.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_NegotiatedPrice.AE_GetModelInstance");
                return null;
            }
        }

        #endregion

        #region AE_GetModelInstance
        /// <summary>
        /// 6-生产 返回实体列表
        /// </summary>
        /// <param name = "Table">DataTable 指</param>
        /// <returns>实体列表 指</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList temp = new System.Collections.ArrayList();
                // Each row goes through the single-row overload, which catches its own errors. A
                // bad row is therefore left out rather than ending the loop.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is NegotiatedPrice item) temp.Add(item);
                }
                return temp;
            }
            catch (Exception ex)
            {
                // Catches only failures outside the per-row conversion, such as a null table. In
                // that case null is returned instead of a partial list.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_NegotiatedPrice.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 6-生产 返回实体列表
        /// </summary>
        /// <param name = "table">DataTable 指</param>
        /// <returns>实体列表 指</returns>
        public static IList<NegotiatedPrice> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Builds the same result as the ArrayList overload, leaving out
                // unreadable rows, but as a typed list.
                IList<NegotiatedPrice> temp = new List<NegotiatedPrice>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is NegotiatedPrice item) temp.Add(item);
                }
                return temp;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_NegotiatedPrice.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region AE_GetInsertSqlString
        /// <summary>
        /// 返回数据插入方式的SqlString
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders must stay in the same order and match
            // the parameter names in AE_GetInsertSqlParameters, sixteen of each.
            return @"INSERT INTO [CRM_NegotiatedPrice] ([Id],[CustomerCode],[BusinessSubCode],[ChargeUserCode],[Acc4ChargeUserName],[Price],[StartDate],[Description],[Remark],[Sys4CreateTime],[Sys4Version],[ShopCode],[EPAFileRootPath],[IsLocked],[AreaCode],[Sys4EditVersion]) VALUES (@Id,@CustomerCode,@BusinessSubCode,@ChargeUserCode,@Acc4ChargeUserName,@Price,@StartDate,@Description,@Remark,@Sys4CreateTime,@Sys4Version,@ShopCode,@EPAFileRootPath,@IsLocked,@AreaCode,@Sys4EditVersion)";
        }
        #endregion

        #region AE_GetInsertSqlParameters
        /// <summary>
        /// 返回插入方式 SQLMeter Parameter
        /// </summary>
        /// <returns>IDataParameter 指</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The array size of 16 must equal the number of placeholders in the insert text.
            // Adding a column means changing both methods together.
            SqlParameter[] temp = new SqlParameter[16];
            temp[0] = new SqlParameter("Id", this.mId);
            temp[1] = new SqlParameter("CustomerCode", this.mCustomerCode);
            temp[2] = new SqlParameter("BusinessSubCode", this.mBusinessSubCode);
            temp[3] = new SqlParameter("ChargeUserCode", this.mChargeUserCode);
            temp[4] = new SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName);
            temp[5] = new SqlParameter("Price", this.mPrice);
            temp[6] = new SqlParameter("StartDate", this.mStartDate);
            temp[7] = new SqlParameter("Description", this.mDescription);
            temp[8] = new SqlParameter("Remark", this.mRemark);
            // Sys4CreateTime and Sys4Version are read through properties rather than backing
            // fields, so any logic in those inherited accessors applies to the inserted values.
            temp[9] = new SqlParameter("Sys4CreateTime", this.Sys4CreateTime);
            temp[10] = new SqlParameter("Sys4Version", this.Sys4Version);
            temp[11] = new SqlParameter("ShopCode", this.mShopCode);
            temp[12] = new SqlParameter("EPAFileRootPath", this.mEPAFileRootPath);
            temp[13] = new SqlParameter("IsLocked", this.mIsLocked);
            temp[14] = new SqlParameter("AreaCode", this.mAreaCode);
            temp[15] = new SqlParameter("Sys4EditVersion", this.mSys4EditVersion);
            return temp;
        }

        #endregion

        #region AE_GetDeleteSqlString
        /// <summary>
        /// 返回删除SQL语句
        /// </summary>
        /// <returns>返回SQL语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so the statement only works
            // when it runs with the parameters from AE_GetPrimaryKeySqlParameters.
            return "Delete From [CRM_NegotiatedPrice] Where " + AE_GetPrimaryKeySqlString();
        }
        #endregion

        #region AE_GetPrimaryKeySqlParameters
        /// <summary>
        /// 返回删除 参数组件
        /// </summary>
        /// <returns>返回SQL语句</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter name PK_Id must match the @PK_Id placeholder in
            // AE_GetPrimaryKeySqlString. Renaming either one breaks the delete.
            SqlParameter[] temp = new SqlParameter[] { new SqlParameter("PK_Id", this.mId), };
            return temp;
        }
        #endregion

        #region AE_GetPrimaryKeySqlString
        /// <summary>
        /// 返回主关键字查询语句
        /// </summary>
        /// <returns>返回SQL语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Shared key fragment that the delete statement builds on, matching a record by its Id
            // alone.
            return "[Id]=@PK_Id";
        }
        #endregion
        #endregion
        #region 类变量定义
        private string mBusinessSubCode = String.Empty;
        private string mChargeUserCode = String.Empty;
        private string mAcc4ChargeUserName = String.Empty;
        private string mCustomerCode = String.Empty;
        /// <summary>
        /// The literal's four decimal places set the default price's scale, which shows in ToString
        /// and in the focus-item title until a new value is assigned.
        /// </summary>
        private decimal mPrice = 0.0000m;
        /// <summary>
        /// Stored as Int32, and rows are read through an Int32 conversion.
        /// </summary>
        private Int32 mShopCode = 0;
        private Boolean mIsLocked = false;
        private String mAreaCode = String.Empty;
        /// <summary>
        /// Left at DateTime's default here because the constructor assigns it immediately.
        /// </summary>
        private DateTime mStartDate;


        #endregion

        #region Describe Code Generater Methods
        /// <summary>
        /// 客户编号。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false, IsKeyPropertyInEditReport = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDelete(RefTableName = "CRM_Customer",DeleteStyle_IsRemoveRecord=true)]
        [EMSModelEditControl4YTSltCustomer( Extend_PropertyName_Acc4CustomerName= "", Extend_PropertyName_Acc4CustomerPhone= "")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true,Client_IsFocusWhenInsert=true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin =true)]
        public String CustomerCode
        {
            get { return this.mCustomerCode; }
            set { this.mCustomerCode = value; }
        }
        /// <summary>
        /// 负责员工编号。
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "负责员工编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = true, IsExcludedLeavedUser = true, IsExcludeLockedUser=true,IsOnlyCurrentShop =true, Extend_PropertyName_UserName = "Acc4ChargeUserName")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_NegotiatedPrice_Update")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public String ChargeUserCode
        {
            get { return this.mChargeUserCode; }
            set { this.mChargeUserCode = value; }
        }
        /// <summary>
        /// 负责员工姓名。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "负责员工姓名")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public String Acc4ChargeUserName
        {
            get { return this.mAcc4ChargeUserName; }
            set { this.mAcc4ChargeUserName = value; }
        }
        /// <summary>
        /// 市场区域编码
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "市场区域编码")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate( RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck( RefTableName = "GSS_ShopArea", CheckConditions = "" , Reason4NotAllowedDelete = "尚有客户的协议价格从属于当前市场区域，故不可删除。")]
        [EMSModelEditControl4YTCmbShopAreas]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_NegotiatedPrice_Update", Client_IsCanShowWhenHasVersions = "V-7")]
        public String AreaCode
        {
            get { return this.mAreaCode; }
            set { this.mAreaCode = value; }
        }
        /// <summary>
        /// 价格。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "协议价格")]
        [ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelEditControl4DXTextEdit4Figure(Precision =4 , IsAllowNegative=false)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true, IsCanEditWhenHasPurviews = "CRM_NegotiatedPrice_Update")]
        public Decimal Price
        {
            get { return this.mPrice; }
            set { this.mPrice = value; }
        }
        /// <summary>
        /// 生效日期。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "生效日期")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Date]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_NegotiatedPrice_Update")]
        public DateTime StartDate
        {
            get { return this.mStartDate; }
            set { this.mStartDate = value; }
        }
        /// <summary>
        /// 连锁门店。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public Int32 ShopCode
        {
            get { return this.mShopCode; }
            set { this.mShopCode = value; }
        }
        /// <summary>
        /// 经营子项编号。
        /// </summary>
        [ModelPropertyCommon( ChinaName = "经营子项编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull =false, IsUnique = true, IsUniqueDetectExtendColumns="AreaCode|CustomerCode", IsKeyPropertyInEditReport=true)]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_BusinessSub", RelatedConditions = "(AreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")]
        public String BusinessSubCode
        {
            get { return this.mBusinessSubCode; }
            set { this.mBusinessSubCode = value; }
        }
        /// <summary>
        /// 是否锁定。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否锁定")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = false)]
        public Boolean IsLocked
        {
            // Defaults to false, while rows are read by a direct Boolean cast, so a DBNull
            // IsLocked column makes the whole row yield null.
            get { return this.mIsLocked; }
            set { this.mIsLocked = value; }
        }

        #endregion
    }
}
