/*
 * Turns one row of the ASM_Assert table into an Assert object and turns an Assert back into SQL.
 * Reading goes through AE_GetModelInstance(DataRow), and the two DataTable overloads call it once
 * per row. Writing pairs AE_GetInsertSqlString with the array from AE_GetInsertSqlParameters,
 * whose names match the @ placeholders one for one. Deleting pairs AE_GetDeleteSqlString, which
 * embeds AE_GetPrimaryKeySqlString, with AE_GetPrimaryKeySqlParameters, so both must go on the
 * same command. The attributes on each property carry captions, lengths, defaults, reference-table
 * links and edit permissions as metadata, and nothing in this class reads them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.ASM
{
    /// <summary>
    /// Asset model derived from Info. Id, Description, Remark, EPAFileRootPath, IsNew and the Sys4
    /// members it reads and writes are not declared here, so they are inherited from Info.
    /// </summary>
    [EMSModelClassBuffer(IsBufferedInServer = true, IsBufferedInClient = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "ASM_Assert", TableDescription = "资产设备")]
    [Serializable()]
    public class Assert : Info
    {
        /// <summary>
        /// Key column in edit reports. The DefaultValue is empty and the text edit carries a
        /// null-value prompt. Changing it needs the ASM_Assert_UpdateAdvance purview, while most
        /// other fields name ASM_Assert_Update.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "设备编号")]
        [ModelPropertyData(DefaultValue="", IsKeyPropertyInEditReport = true, DataLength= 100)]
        [EMSModelEditControl4DXTextEdit4Code(NullValuePrompt="可自动编号")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "ASM_Assert_UpdateAdvance")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string Code 
        {
            get { return  mCode ;}
            set { mCode  = value; }
        }
        private string mCode = string.Empty;

        [ModelPropertyCommon(ChinaName = "设备名称")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength= 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert=true, Client_IsFocusWhenUpdate=true, IsCanEditWhenHasPurviews = "ASM_Assert_Update")]
        public string Name 
        {
            get { return  mName ;}
            set { mName  = value; }
        }
        private string mName = string.Empty;

        [ModelPropertyCommon(ChinaName = "规格型号")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength= 50)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "ASM_Assert_Update")]
        public string SpecificationStyle 
        {
            get { return  mSpecificationStyle ;}
            set { mSpecificationStyle  = value; }
        }
        private string mSpecificationStyle = string.Empty;

        /// <summary>
        /// Holds a code from BDC_BilayerSub, picked from the AssertCatalogs two-level list. The
        /// RefUpdate and RefDeleteCheck attributes declare the link to that table and give the
        /// reason text shown when a referenced row there may not be deleted.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "所属类别")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength= 100)]
        [EMSModelPropertyRefUpdate(RefTableName="BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="BDC_BilayerSub", Reason4NotAllowedDelete="尚有设备资料使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbBilayers(SpecCode="AssertCatalogs")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "ASM_Assert_Update")]
        public string ParentCatalogCode
        {
            get { return  mParentCatalogCode ;}
            set { mParentCatalogCode  = value; }
        }
        private string mParentCatalogCode = string.Empty;

        /// <summary>
        /// Code from BDC_EnumItem, picked from the list named by SpecCode ASM_Assert_Using. The
        /// Status and PurchaseMode fields below follow the same pattern with their own SpecCodes.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "使用方向")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength= 100)]
        [EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="BDC_EnumItem", Reason4NotAllowedDelete="尚有设备资料使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode="ASM_Assert_Using")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "ASM_Assert_Update")]
        public string UsingEnumItemCode
        {
            get { return  mUsingEnumItemCode ;}
            set { mUsingEnumItemCode  = value; }
        }
        private string mUsingEnumItemCode = string.Empty;

        [ModelPropertyCommon(ChinaName = "使用状态")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength= 100)]
        [EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="BDC_EnumItem", Reason4NotAllowedDelete="尚有设备资料使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode="ASM_Assert_Status")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "ASM_Assert_Update")]
        public string StatusEnumItemCode
        {
            get { return  mStatusEnumItemCode ;}
            set { mStatusEnumItemCode  = value; }
        }
        private string mStatusEnumItemCode = string.Empty;

        /// <summary>
        /// Declared as int with default 0; AE_GetModelInstance reads the column as an int with 0 as
        /// the fallback.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue=0)]
        [EMSModelEditControl4YTCmbShops(IsOnlyCurrentUserSelfManaged=false, IsContainEmpty=false)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions="V-*", IsCanEditWhenHasPurviews = "ASM_Assert_Update")]
        public int ShopCode
        {
            get { return  mShopCode ;}
            set { mShopCode  = value; }
        }
        private int mShopCode = 0;

        /// <summary>
        /// Holds an HRM_User code. The user combo names Acc4UseUserName as its companion name
        /// property, so the code and the name live in two separate columns that are saved and
        /// loaded side by side.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "使用员工编号")]
        [ModelPropertyData(DefaultValue="", DataLength= 100)]
        [EMSModelEditControl4YTCmbUsers(Extend_PropertyName_UserName="Acc4UseUserName")]
        [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="HRM_User", Reason4NotAllowedDelete="尚有设备的使用员工为当前员工，不可删除")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string UseUserCode
        {
            get { return  mUseUserCode ;}
            set { mUseUserCode  = value; }
        }
        private string mUseUserCode = string.Empty;

        /// <summary>
        /// Name column paired with UseUserCode. It has no edit control of its own and is stored and
        /// loaded as plain text, so it is not re-read from HRM_User here.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "使用员工姓名")]
        [ModelPropertyData(DefaultValue="", DataLength= 100)]
        public string Acc4UseUserName 
        {
            get { return  mAcc4UseUserName ;}
            set { mAcc4UseUserName  = value; }
        }
        private string mAcc4UseUserName = string.Empty;

        /// <summary>
        /// Same pattern as UseUserCode, with Acc4ChargeUserName as the companion name and its own
        /// delete-check reason on HRM_User.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "负责员工编号")]
        [ModelPropertyData(DefaultValue="", DataLength= 100)]
        [EMSModelEditControl4YTCmbUsers(Extend_PropertyName_UserName="Acc4ChargeUserName")]
        [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="HRM_User", Reason4NotAllowedDelete="尚有设备的负责员工为当前员工，不可删除")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string ChargeUserCode
        {
            get { return  mChargeUserCode ;}
            set { mChargeUserCode  = value; }
        }
        private string mChargeUserCode = string.Empty;

        [ModelPropertyCommon(ChinaName = "负责员工姓名")]
        [ModelPropertyData(DefaultValue="", DataLength= 100)]
        public string Acc4ChargeUserName 
        {
            get { return  mAcc4ChargeUserName ;}
            set { mAcc4ChargeUserName  = value; }
        }
        private string mAcc4ChargeUserName = string.Empty;

        [ModelPropertyCommon(ChinaName = "供应厂商")]
        [ModelPropertyData(DefaultValue="", DataLength= 50)]
        [EMSModelEditControl4DXTextEdit]
        public string Supply 
        {
            get { return  mSupply ;}
            set { mSupply  = value; }
        }
        private string mSupply = string.Empty;


        /// <summary>
        /// Unlike Using and Status, this field has no edit-purview attribute. Its values come from
        /// the ASM_Assert_PurchaseMode list in BDC_EnumItem.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "购置方式")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength= 100)]
        [EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="BDC_EnumItem", Reason4NotAllowedDelete="尚有设备资料使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode="ASM_Assert_PurchaseMode")]
        public string PurchaseModeEnumItemCode
        {
            get { return  mPurchaseModeEnumItemCode ;}
            set { mPurchaseModeEnumItemCode  = value; }
        }
        private string mPurchaseModeEnumItemCode = string.Empty;

        [ModelPropertyCommon(ChinaName = "服务机构")]
        [ModelPropertyData(DefaultValue="", DataLength= 50)]
        [EMSModelEditControl4DXTextEdit]
        public string ServiceProvider 
        {
            get { return  mServiceProvider ;}
            set { mServiceProvider  = value; }
        }
        private string mServiceProvider = string.Empty;

        [ModelPropertyCommon(ChinaName = "联络电话")]
        [ModelPropertyData(DefaultValue="", DataLength= 50)]
        [EMSModelEditControl4DXTextEdit]
        public string ServiceContactManPhone 
        {
            get { return  mServiceContactManPhone ;}
            set { mServiceContactManPhone  = value; }
        }
        private string mServiceContactManPhone = string.Empty;

        [ModelPropertyCommon(ChinaName = "联络人员")]
        [ModelPropertyData(DefaultValue="", DataLength= 50)]
        [EMSModelEditControl4DXTextEdit]
        public string ServiceContactManName 
        {
            get { return  mServiceContactManName ;}
            set { mServiceContactManName  = value; }
        }
        private string mServiceContactManName = string.Empty;

        [ModelPropertyCommon(ChinaName = "初始信息")]
        [ModelPropertyData(DefaultValue="", DataLength= 100)]
        [EMSModelEditControl4DXTextEdit]
        public string InitInformation
        {
            get { return  mInitInformation ;}
            set { mInitInformation  = value; }
        }
        private string mInitInformation = string.Empty;


        [ModelPropertyCommon(ChinaName = "购置日期")]
        [ModelPropertyData(IsAllowNull=false)]
        [EMSModelEditControl4DXTextEdit4Date]
        public DateTime PurchaseDate 
        {
            get { return  mPurchaseDate ;}
            set { mPurchaseDate  = value; }
        }
        /// <summary>
        /// Starts at the local time of construction, so a new asset's purchase date defaults to
        /// when the object was created. AE_GetModelInstance overwrites it for stored rows.
        /// </summary>
        private DateTime mPurchaseDate = System.DateTime.Now;

        /// <summary>
        /// The edit control allows no negatives and uses two decimal places. The field itself
        /// accepts any decimal, and SalvageCost below uses the same control settings.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "购置价格")]
        [ModelPropertyData(DefaultValue=0.00)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative=false, Precision=2)]
        public decimal PurchasePrice 
        {
            get { return  mPurchasePrice ;}
            set { mPurchasePrice  = value; }
        }
        private decimal mPurchasePrice = 0.00M;


        [ModelPropertyCommon(ChinaName = "预计残值")]
        [ModelPropertyData(DefaultValue=0.00)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative=false, Precision=2)]
        public decimal SalvageCost 
        {
            get { return  mSalvageCost ;}
            set { mSalvageCost  = value; }
        }
        private decimal mSalvageCost = 0.00M;

        /// <summary>
        /// The edit control sets a minimum of 1, but the property accepts any int. The initial 12
        /// matches the declared DefaultValue.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "折旧月数")]
        [ModelPropertyData(DefaultValue=12, IsAllowNull=false)]
        [EMSModelEditControl4DXTextEdit4Int(IsAllowNegative=false, MinValue=1)]
        public int DepreciationMonths 
        {
            get { return  mDepreciationMonths ;}
            set { mDepreciationMonths  = value; }
        }
        private int mDepreciationMonths = 12;

        /// <summary>
        /// Loaded and saved like the other text columns, but it carries no edit-control attribute,
        /// unlike Name.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "设备拼码")]
        [ModelPropertyData(DefaultValue="", DataLength= 100)]
        public string NameFPI 
        {
            get { return  mNameFPI ;}
            set { mNameFPI  = value; }
        }
        private string mNameFPI = string.Empty;

#region "override(重写相关方法)"
        /// <summary>
        /// Joins code, name and model with slashes. For example, Code "A001", Name "Printer" and
        /// SpecificationStyle "X1" give "A001/Printer/X1".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}/{1}/{2}",Code, Name, SpecificationStyle);

        }
        /// <summary>
        /// Puts Code and Name after a fixed folder prefix. With Code "A001" and Name "Printer" the
        /// result is "/业务资料/资产设备/A001-Printer". Renaming the asset changes the path this method
        /// returns.
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            return string.Format("/业务资料/资产设备/{0}-{1}", Code, Name);
        }
        /// <summary>
        /// Uses only Name behind a fixed bracketed label, so two assets with the same name produce
        /// the same title.
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            return string.Format("[{0}]{1}", "资产设备", this.Name);
        }
#endregion
#region "model interface"

        /// <summary>
        /// Leaves every field at its initialiser. AE_GetModelInstance is the path that marks an
        /// instance as already stored.
        /// </summary>
        public Assert()
        {
        }
        /// <summary>
        /// Builds an asset from one row with IsNew false. Text columns go through ToString, so
        /// DBNull becomes an empty string. DateTime, decimal and integer columns are unboxed
        /// directly, so DBNull or a differently typed value throws InvalidCastException. Any
        /// exception, such as a missing column or an Id that is not a Guid, is recorded under this
        /// method's name, and null is returned instead of a half-filled object.
        /// </summary>
        public static Assert AE_GetModelInstance(DataRow row)
        {
            try
            {
                Assert assert = new Assert();
                assert.IsNew = false;
                // The Id is parsed from its string form. A value that is not a Guid string throws
                // FormatException, which the catch turns into a null result.
                assert.Id = new Guid(row["Id"].ToString());
                assert.Code = row["Code"].ToString();
                assert.Name = row["Name"].ToString();
                assert.NameFPI = row["NameFPI"].ToString();
                assert.ParentCatalogCode = row["ParentCatalogCode"].ToString();
                assert.SpecificationStyle = row["SpecificationStyle"].ToString();
                assert.Supply = row["Supply"].ToString();
                assert.PurchaseDate = (DateTime)row["PurchaseDate"];
                assert.PurchasePrice = (decimal)row["PurchasePrice"];
                assert.SalvageCost = (decimal)row["SalvageCost"];
                // Unboxing needs the exact stored type, so this column must come back as Int32. A
                // value stored as smallint or bigint would throw here.
                assert.DepreciationMonths = (int)row["DepreciationMonths"];
                assert.ServiceProvider = row["ServiceProvider"].ToString();
                assert.ServiceContactManName = row["ServiceContactManName"].ToString();
                assert.ServiceContactManPhone = row["ServiceContactManPhone"].ToString();
                assert.Description = row["Description"].ToString();
                assert.UsingEnumItemCode = row["UsingEnumItemCode"].ToString();
                assert.StatusEnumItemCode = row["StatusEnumItemCode"].ToString();
                assert.PurchaseModeEnumItemCode = row["PurchaseModeEnumItemCode"].ToString();
                assert.UseUserCode = row["UseUserCode"].ToString();
                assert.Acc4UseUserName = row["Acc4UseUserName"].ToString();
                assert.ChargeUserCode = row["ChargeUserCode"].ToString();
                assert.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                assert.Remark = row["Remark"].ToString();
                // The only conversion that goes through DataConvertHelper.StoneConvert, with int
                // as the type and 0 as the second argument.
                assert.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                assert.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                assert.InitInformation = row["InitInformation"].ToString();
                // Sys4Version must be a bigint (Int64) and Sys4EditVersion an int (Int32). For
                // example, an int stored in Sys4Version fails the Int64 unbox, and the whole row
                // comes back as null.
                assert.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                assert.Sys4Version = (Int64)row["Sys4Version"];
                assert.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                return assert;
            }
            catch (Exception exc)
            {
                ExceptionHelper.RecordException(exc, "ASM_Assert.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Calls the row overload for each row in table order. A bad row does not stop the loop,
        /// because the row overload returns null and that row is left out of the list.
        /// This catch only fires for failures outside that call, such as
        /// a null table, and then the whole result is null. An empty table gives an empty list.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList array = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Assert item) array.Add(item);
                }
                return array;
            }
            catch (Exception exc)
            {
                ExceptionHelper.RecordException(exc, "ASM_Assert.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Same loop as the ArrayList overload but typed. The same skipped-row and null-result rules
        /// apply.
        /// </summary>
        public static IList<Assert> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Assert> array = new List<Assert>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Assert item) array.Add(item);
                }
                return array;
            }
            catch (Exception exc)
            {
                ExceptionHelper.RecordException(exc, "ASM_Assert.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// The column list and the VALUES placeholders run in the same order as the parameter
        /// array. Adding a column means changing this string, AE_GetInsertSqlParameters and
        /// AE_GetModelInstance together.
        /// </summary>
        override public string AE_GetInsertSqlString()
        {
            return "INSERT INTO [ASM_Assert] ([Id],[Code],[Name],[NameFPI],[ParentCatalogCode],[SpecificationStyle],[Supply],[PurchaseDate],[PurchasePrice],[SalvageCost],[DepreciationMonths],[ServiceProvider],[ServiceContactManName],[ServiceContactManPhone],[Description],[UsingEnumItemCode],[StatusEnumItemCode],[PurchaseModeEnumItemCode],[UseUserCode],[Acc4UseUserName],[ChargeUserCode],[Acc4ChargeUserName],[Remark],[ShopCode],[EPAFileRootPath],[InitInformation],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@NameFPI,@ParentCatalogCode,@SpecificationStyle,@Supply,@PurchaseDate,@PurchasePrice,@SalvageCost,@DepreciationMonths,@ServiceProvider,@ServiceContactManName,@ServiceContactManPhone,@Description,@UsingEnumItemCode,@StatusEnumItemCode,@PurchaseModeEnumItemCode,@UseUserCode,@Acc4UseUserName,@ChargeUserCode,@Acc4ChargeUserName,@Remark,@ShopCode,@EPAFileRootPath,@InitInformation,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        /// <summary>
        /// Values come from the backing fields, not the properties, including the inherited mId,
        /// mDescription, mRemark, mEPAFileRootPath and Sys4 fields. Each name equals a placeholder
        /// in the insert string without its @.
        /// </summary>
        override public System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[]{
                    new System.Data.SqlClient.SqlParameter("Id", this.mId),
                    new System.Data.SqlClient.SqlParameter("Code", this.mCode),
                    new System.Data.SqlClient.SqlParameter("Name", this.mName),
                    new System.Data.SqlClient.SqlParameter("NameFPI", this.mNameFPI),
                    new System.Data.SqlClient.SqlParameter("ParentCatalogCode", this.mParentCatalogCode),
                    new System.Data.SqlClient.SqlParameter("SpecificationStyle", this.mSpecificationStyle),
                    new System.Data.SqlClient.SqlParameter("Supply", this.mSupply),
                    new System.Data.SqlClient.SqlParameter("PurchaseDate", this.mPurchaseDate),
                    new System.Data.SqlClient.SqlParameter("PurchasePrice", this.mPurchasePrice),
                    new System.Data.SqlClient.SqlParameter("SalvageCost", this.mSalvageCost),
                    new System.Data.SqlClient.SqlParameter("DepreciationMonths", this.mDepreciationMonths),
                    new System.Data.SqlClient.SqlParameter("ServiceProvider", this.mServiceProvider),
                    new System.Data.SqlClient.SqlParameter("ServiceContactManName", this.mServiceContactManName),
                    new System.Data.SqlClient.SqlParameter("ServiceContactManPhone", this.mServiceContactManPhone),
                    new System.Data.SqlClient.SqlParameter("Description", this.mDescription),
                    new System.Data.SqlClient.SqlParameter("UsingEnumItemCode", this.mUsingEnumItemCode),
                    new System.Data.SqlClient.SqlParameter("StatusEnumItemCode", this.mStatusEnumItemCode),
                    new System.Data.SqlClient.SqlParameter("PurchaseModeEnumItemCode", this.mPurchaseModeEnumItemCode),
                    new System.Data.SqlClient.SqlParameter("UseUserCode", this.mUseUserCode),
                    new System.Data.SqlClient.SqlParameter("Acc4UseUserName", this.mAcc4UseUserName),
                    new System.Data.SqlClient.SqlParameter("ChargeUserCode", this.mChargeUserCode),
                    new System.Data.SqlClient.SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),
                    new System.Data.SqlClient.SqlParameter("Remark", this.mRemark),
                    new System.Data.SqlClient.SqlParameter("ShopCode", this.mShopCode),
                    new System.Data.SqlClient.SqlParameter("EPAFileRootPath", this.mEPAFileRootPath),
                    new System.Data.SqlClient.SqlParameter("InitInformation", this.mInitInformation),
                    new System.Data.SqlClient.SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                    new System.Data.SqlClient.SqlParameter("Sys4Version", this.mSys4Version),
                    new System.Data.SqlClient.SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
};
        }
        override public string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [ASM_Assert] Where {0}",this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// The PK_ prefix keeps this parameter distinct from the insert's Id parameter, so the two
        /// sets never share a name.
        /// </summary>
        override public System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("PK_Id", this.mId) };
        }
        /// <summary>
        /// This clause and the parameter above must change together. The delete string takes this
        /// text as is.
        /// </summary>
        override public string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
#endregion
    }
}
