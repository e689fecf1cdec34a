/*
 * Represents one row of the GSS_Shop table as a mutable object whose fields start at the
 * DefaultValue given in each property's attributes, with OpenDate set when the object is
 * constructed. Loading goes from a DataRow or DataTable through AE_GetModelInstance, which marks
 * the object as not new and copies every column into the properties. If any column is missing or
 * has the wrong type, it returns null instead of throwing. Saving goes the other way:
 * AE_GetInsertSqlString and AE_GetInsertSqlParameters must be used together, since the text names
 * 56 placeholders that the parameter array fills one for one from the fields. Deleting pairs
 * AE_GetDeleteSqlString, which embeds the key condition from AE_GetPrimaryKeySqlString, with the
 * single parameter from AE_GetPrimaryKeySqlParameters. Adding a column means changing the field,
 * the property, the row reader, the column list, the value list and the parameter array together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using System.Collections;


namespace Wellario.EMS.Models.GSS
{
    ///<Summary>
    ///连锁门店（表：GSS_Shop）
    ///</Summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize=true,IsAllowedMoreOperate=true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase=true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_Shop",
                        TableDescription = "连锁门店")]
    public class Shop:EMSModelEditable
    {
        #region 属性

        /// <summary>
        /// Typed int, and AE_GetModelInstance requests the stored value as an int with a fallback
        /// argument of 0, which is also the starting code of a shop built in code.
        /// </summary>
        private int mCode=0;
        /// <summary>
        /// Starting name of a shop built in code, equal to the DefaultValue in the Name attribute;
        /// with Code 0 it makes ToString return "0 - 新增门店..".
        /// </summary>
        private string mName="新增门店..";
        private string mAddress=string.Empty;
        private string mPhone=string.Empty;
        private string mFax=string.Empty;
        private string mQQ=string.Empty;
        private string mEMail=string.Empty;
        private string mDescription=string.Empty;
        /// <summary>
        /// Holds a code that the attributes on ChargeUserCode tie to HRM_User; the name in
        /// mAcc4ChargeUserName is stored beside it, and nothing in this class copies one into the
        /// other, so a caller that changes the code also sets the name.
        /// </summary>
        private string mChargeUserCode=string.Empty;
        private string mAcc4ChargeUserName=string.Empty;
        /// <summary>
        /// Has no initializer: the constructor assigns it, so a shop built in code never carries
        /// DateTime.MinValue here, and the row reader later replaces it with the stored date.
        /// </summary>
        private DateTime mOpenDate;
        /// <summary>
        /// Starts unlocked; the IsLocked column is marked required and is read by a direct cast, so
        /// a DBNull there makes the whole row load return null.
        /// </summary>
        private bool mIsLocked=false;
        private bool mIsNotExecuteSync=false;
        private string mStyleEnumItemCode=string.Empty;
        private string mAreaEnumItemCode=string.Empty;
        private string mLevelEnumItemCode=string.Empty;
        private string mShopGroupCode=string.Empty;
        /// <summary>
        /// Starting city for a shop built in code, the same text as the City attribute's
        /// DefaultValue.
        /// </summary>
        private string mCity="北京市";
        /// <summary>
        /// Both coordinates start at 0 and are read by direct decimal casts, so their columns must
        /// come back as decimal; a float column would box as double and fail the cast.
        /// </summary>
        private decimal mLBSLongitude=0;
        private decimal mLBSLatitude=0;
        private int mImportantIndex=0;
        /// <summary>
        /// Fields initialized to true here and below match DefaultValue true in their property
        /// attributes, so a shop built in code starts with those switches on; a loaded shop takes
        /// every switch from its row instead.
        /// </summary>
        private bool mNBSIsAcceptOrderBill=true;
        private bool mIsHasCompleteJoin=false;
        private bool mNBSServicesIs24Hours=false;
        /// <summary>
        /// Free text with no format checked in this class; NBSServicesIs24Hours is stored
        /// separately, and nothing here makes the two agree.
        /// </summary>
        private string mNBSServciesOpenHoursString=string.Empty;
        private bool mNBSServciesIsHasWIFI=false;
        private int mNBSServciesCarParkPositions=0;
        private string mName4NBS=string.Empty;
        private int mBYWSellerCode=0;
        private string mNBSOLDXSMSParam4P04Shop=string.Empty;
        private string mWXGZH=string.Empty;
        private bool mIsEnableInnerSourcing=false;
        private string mPrincipalName=string.Empty;
        private string mPrincipalPhone=string.Empty;
        /// <summary>
        /// Rate kept as a decimal starting at 0; it is read by a direct decimal cast and sent as a
        /// decimal parameter, with no range check anywhere in this class.
        /// </summary>
        private decimal mVTSperation_OutputTaxRate=0;
        private bool mVTSperation_InputTaxIsEnable=false;
        private bool mNBSServciesIsUseMBDX=true;
        private bool mNBSIsAcceptBPDDBill=true;
        private bool mNBSIsAcceptOLJFExchange=true;
        /// <summary>
        /// The four gathering switches are independent booleans; no code here ties the
        /// pre-gathering ones to the gathering ones, so each can be turned off on its own.
        /// </summary>
        private bool mIsAllowPreGathering4Account=true;
        private bool mIsAllowPreGathering4Card=true;
        private bool mIsAllowGathering4Account=true;
        private bool mIsAllowGathering4Card=true;
        private bool mIsEnableMBMO=false;
        private bool mIsEnableAP4UsedBill=false;
        private bool mIsEnableAP4NumberBill=false;
        /// <summary>
        /// Both path fields start empty and allow up to 500 characters in their attributes; the
        /// class stores and sends them but never reads or checks them as paths.
        /// </summary>
        private string mShopAutoFilePath = string.Empty;
        private string mShopNBSFilePath = string.Empty;
        private bool mIsEnableJobBillGYCostCheck=true;
        private bool mIsMustBaseJBDetailCreateOSB=true;
        ///<Summary>
        ///是否启用 PC 端设备安全授权机制
        ///</Summary>
        private bool mIsEnableUserSignInSecret=true;
        ///<Summary>
        ///是否启用工单附属文件手动管理机制
        ///</Summary>
        private bool mIsEnableJobBillFileManulManage=false;
        #endregion
        
        #region 构造方法
        
        ///<summary>
        ///连锁门店 构造方法
        ///</summary>
        public Shop()
        {
            // Takes the local clock reading when the object is created; AE_GetModelInstance
            // overwrites it with the row's OpenDate, so only shops made in code keep this value.
            this.mOpenDate=DateTime.Now;


        }
        
        #endregion
        
        #region 属性

        [ModelPropertyCommonAttribute(ChinaName = "不参与同步")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsNotExecuteSync
        {
            get { return this.mIsNotExecuteSync; }
            set { this.mIsNotExecuteSync = value; }
        }

        /// <summary>
        /// Required column with DefaultValue 0, matching the field; ToString puts this value first.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "门店编号")]
        [ModelPropertyDataAttribute(DefaultValue = 0,IsAllowNull=false)]
        public int Code
        {
            get { return this.mCode; }
            set { this.mCode = value; }
        }

        /// <summary>
        /// Required and limited to 100 characters; the default text fits well inside that.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "门店名称")]
        [ModelPropertyDataAttribute(DefaultValue = "新增门店..", IsAllowNull = false, DataLength = 100)]
        public string Name
        {
            get { return this.mName; }
            set { this.mName = value; }
        }

        /// <summary>
        /// Address and the contact fields after it all start empty and carry DataLength 100; the
        /// row reader fills them through ToString, so a null column comes back as empty text rather
        /// than null.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "门店地址")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Address
        {
            get { return this.mAddress; }
            set { this.mAddress = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "联系电话")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Phone
        {
            get { return this.mPhone; }
            set { this.mPhone = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "传真号码")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Fax
        {
            get { return this.mFax; }
            set { this.mFax = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "QQ号码")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string QQ
        {
            get { return this.mQQ; }
            set { this.mQQ = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "电子邮箱")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string EMail
        {
            get { return this.mEMail; }
            set { this.mEMail = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "描述说明")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        /// <summary>
        /// The reference attributes point this code at HRM_User, and the delete-check message says
        /// a user still named as a shop's responsible employee cannot be deleted.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "负责员工编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User",
                                        Reason4NotAllowedDelete = "当前用户尚作为某连锁门店的“负责员工”，不可删除。")]
        public string ChargeUserCode
        {
            get { return this.mChargeUserCode; }
            set { this.mChargeUserCode = value;}
        }

        /// <summary>
        /// Unlike ChargeUserCode, it has no reference attributes, so it is plain stored text.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "负责员工姓名")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4ChargeUserName
        {
            get { return this.mAcc4ChargeUserName; }
            set { this.mAcc4ChargeUserName = value; }
        }

        /// <summary>
        /// Required but given no DefaultValue in its attribute; the constructor supplies the value
        /// instead.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "开业日期")]
        [ModelPropertyDataAttribute(IsAllowNull=false)]
        public DateTime OpenDate
        {
            get { return this.mOpenDate; }
            set { this.mOpenDate = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否锁定")]
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        public bool IsLocked
        {
            get { return this.mIsLocked; }
            set { this.mIsLocked = value; }
        }

        /// <summary>
        /// Level and style codes point at BDC_EnumItem, are required, and share one delete-check
        /// message refusing removal of an item a shop still uses.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "门店级别")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "",
                                        Reason4NotAllowedDelete = "尚有连锁门店使用此配置数据，不可删除。")]
        public string LevelEnumItemCode
        {
            get { return this.mLevelEnumItemCode; }
            set { this.mLevelEnumItemCode = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "运营方式")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "",
                                        Reason4NotAllowedDelete = "尚有连锁门店使用此配置数据，不可删除。")]
        public string StyleEnumItemCode
        {
            get { return this.mStyleEnumItemCode; }
            set { this.mStyleEnumItemCode = value; }
        }

        /// <summary>
        /// Allows null, unlike the level and style codes, yet the reader turns a DBNull here into
        /// empty text, so the property itself never holds null after a load.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "业务分组")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "",
                                        Reason4NotAllowedDelete = "尚有连锁门店使用此配置数据，不可删除。")]
        public string ShopGroupCode
        {
            get { return this.mShopGroupCode; }
            set { this.mShopGroupCode = value; }
        }

        /// <summary>
        /// Despite the EnumItem in its name, its reference attributes point at GSS_ShopArea, not at
        /// BDC_EnumItem like the level, style and group codes.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "市场区域")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull =false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "",
                                        Reason4NotAllowedDelete = "尚有连锁门店使用此配置数据，不可删除。")]
        public string AreaEnumItemCode
        {
            get { return this.mAreaEnumItemCode; }
            set { this.mAreaEnumItemCode = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "所属城市")]
        [ModelPropertyDataAttribute(DefaultValue = "北京市", IsAllowNull = false, DataLength = 100)]
        public string City
        {
            get { return this.mCity; }
            set { this.mCity = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "百度地图经度")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public decimal LBSLongitude
        {
            get { return this.mLBSLongitude; }
            set { this.mLBSLongitude = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "百度地图纬度")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public decimal LBSLatitude
        {
            get { return this.mLBSLatitude; }
            set { this.mLBSLatitude = value; }
        }

        /// <summary>
        /// Plain int starting at 0; the reader unboxes it directly, so the column must be an int
        /// column.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "排名指数")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int ImportantIndex
        {
            get { return this.mImportantIndex; }
            set { this.mImportantIndex = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否接收网络订单")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool NBSIsAcceptOrderBill
        {
            get { return this.mNBSIsAcceptOrderBill; }
            set { this.mNBSIsAcceptOrderBill = value; }
        }

        /// <summary>
        /// Starts false and is read and written like the other flags; no code in this class changes
        /// it.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "对接运行")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsHasCompleteJoin
        {
            get { return this.mIsHasCompleteJoin; }
            set { this.mIsHasCompleteJoin = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否24小时营业")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool NBSServicesIs24Hours
        {
            get { return this.mNBSServicesIs24Hours; }
            set { this.mNBSServicesIs24Hours = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "营业时间")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string NBSServciesOpenHoursString
        {
            get { return this.mNBSServciesOpenHoursString; }
            set { this.mNBSServciesOpenHoursString = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否有WIFI")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool NBSServciesIsHasWIFI
        {
            get { return this.mNBSServciesIsHasWIFI; }
            set { this.mNBSServciesIsHasWIFI = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "停车位数量")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int NBSServciesCarParkPositions
        {
            get { return this.mNBSServciesCarParkPositions; }
            set { this.mNBSServciesCarParkPositions = value; }
        }

        /// <summary>
        /// Allows null in the table, but the reader maps DBNull to empty text.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "云端名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        public string Name4NBS
        {
            get { return this.mName4NBS; }
            set { this.mName4NBS = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "比印商家编号")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int BYWSellerCode
        {
            get { return this.mBYWSellerCode; }
            set { this.mBYWSellerCode = value; }
        }

        /// <summary>
        /// Limited to 10 characters, the shortest length in the class, while most other text allows
        /// 100.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "云端快印通知短信的门店名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 10)]
        public string NBSOLDXSMSParam4P04Shop
        {
            get { return this.mNBSOLDXSMSParam4P04Shop; }
            set { this.mNBSOLDXSMSParam4P04Shop = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "微信公众号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string WXGZH
        {
            get { return this.mWXGZH; }
            set { this.mWXGZH = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否支持内部协作")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsEnableInnerSourcing
        {
            get { return this.mIsEnableInnerSourcing; }
            set { this.mIsEnableInnerSourcing = value; }
        }

        /// <summary>
        /// Free-text contact separate from ChargeUserCode; with no reference attributes, it is not
        /// checked against HRM_User.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "负责人")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string PrincipalName
        {
            get { return this.mPrincipalName; }
            set { this.mPrincipalName = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "负责人手机")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string PrincipalPhone
        {
            get { return this.mPrincipalPhone; }
            set { this.mPrincipalPhone = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "价税分离-销项税计算税率")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public decimal VTSperation_OutputTaxRate
        {
            get { return this.mVTSperation_OutputTaxRate; }
            set { this.mVTSperation_OutputTaxRate = value; }
        }

        /// <summary>
        /// Starts false and is independent of the output rate above; setting a rate does not turn
        /// this switch on.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "价税分离-进项税计算启用")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool VTSperation_InputTaxIsEnable
        {
            get { return this.mVTSperation_InputTaxIsEnable; }
            set { this.mVTSperation_InputTaxIsEnable = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否启用模板短信")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool NBSServciesIsUseMBDX
        {
            get { return this.mNBSServciesIsUseMBDX; }
            set { this.mNBSServciesIsUseMBDX = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否接收商城订单")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool NBSIsAcceptBPDDBill
        {
            get { return this.mNBSIsAcceptBPDDBill; }
            set { this.mNBSIsAcceptBPDDBill = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否接收积分兑换")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool NBSIsAcceptOLJFExchange
        {
            get { return this.mNBSIsAcceptOLJFExchange; }
            set { this.mNBSIsAcceptOLJFExchange = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否允许收取预存款")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsAllowPreGathering4Account
        {
            get { return this.mIsAllowPreGathering4Account; }
            set { this.mIsAllowPreGathering4Account = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否允许收取储值款")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsAllowPreGathering4Card
        {
            get { return this.mIsAllowPreGathering4Card; }
            set { this.mIsAllowPreGathering4Card = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否允许扣减预存款")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsAllowGathering4Account
        {
            get { return this.mIsAllowGathering4Account; }
            set { this.mIsAllowGathering4Account = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否允许扣减储值款")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsAllowGathering4Card
        {
            get { return this.mIsAllowGathering4Card; }
            set { this.mIsAllowGathering4Card = value; }
        }

        /// <summary>
        /// Starts false, as do the two AP4 switches after it; each is a separate bit column read by
        /// a direct cast.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否启用多业务")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsEnableMBMO
        {
            get { return this.mIsEnableMBMO; }
            set { this.mIsEnableMBMO = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否启用生产用料机制")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsEnableAP4UsedBill
        {
            get { return this.mIsEnableAP4UsedBill; }
            set { this.mIsEnableAP4UsedBill = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否启用生产计数机制")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsEnableAP4NumberBill
        {
            get { return this.mIsEnableAP4NumberBill; }
            set { this.mIsEnableAP4NumberBill = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "门店专属工单附属文件根路径")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 500)]
        public string ShopAutoFilePath
        {
            get { return this.mShopAutoFilePath; }
            set { this.mShopAutoFilePath = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "门店专属网络订单文件根路径")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 500)]
        public string ShopNBSFilePath
        {
            get { return this.mShopNBSFilePath; }
            set { this.mShopNBSFilePath = value; }
        }

        /// <summary>
        /// Starts true and, like the other switches, is stored as a single bit with no dependency
        /// on any other field.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否启用工单供应成本验证")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsEnableJobBillGYCostCheck
        {
            get { return this.mIsEnableJobBillGYCostCheck; }
            set { this.mIsEnableJobBillGYCostCheck = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否启用PC端设备安全授权机制")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsEnableUserSignInSecret
        {
            get { return this.mIsEnableUserSignInSecret; }
            set { this.mIsEnableUserSignInSecret = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否启用工单附属文件手动管理机制")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsEnableJobBillFileManulManage
        {
            get { return this.mIsEnableJobBillFileManulManage; }
            set { this.mIsEnableJobBillFileManulManage = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "外协单创建时要求必须基于工单明细")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsMustBaseJBDetailCreateOSB
        {
            get { return this.mIsMustBaseJBDetailCreateOSB; }
            set { this.mIsMustBaseJBDetailCreateOSB = value; }
        }
        #endregion
        
        #region 重载
        
        /// <summary>
        /// Joins code and name with " - ": Code 12 and Name Main give "12 - Main", and a shop fresh
        /// from the constructor gives "0 - 新增门店..".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", this.Code, this.Name);
        }
        
        #endregion
        
        #region 创建实例方法

        ///<summary>
        ///根据数据表 创建 连锁门店 实例
        ///</summary>
        ///<param name="row">连锁门店 数据表行</param>
        ///<returns>连锁门店 实例。</returns>
        public static Shop AE_GetModelInstance(DataRow row)
        {
            //创建 连锁门店 实例
            try
            {
                // Built through the constructor first, so any column skipped below would keep its
                // default; every one of the 56 inserted columns is assigned here, in an order that
                // need not follow the insert list.
                Shop obj = new Shop();
				// Marks the object as one that already exists in the table, unlike a shop made
				// with the constructor alone.
				obj.IsNew=false;
                
                // Id is rendered as text and parsed; a DBNull Id gives text that the Guid
                // constructor rejects with FormatException, which ends in the catch and a null
                // result.
                obj.Id= new Guid(row["Id"].ToString());
                obj.Code= DataConvertHelper.StoneConvert<int>(row["Code"],0);
                // Text columns go through ToString, so DBNull arrives as an empty string without
                // an exception; every ToString line below behaves the same way.
                obj.Name= row["Name"].ToString();
                obj.Address= row["Address"].ToString();
                obj.Phone= row["Phone"].ToString();
                obj.Fax= row["Fax"].ToString();
                obj.QQ= row["QQ"].ToString();
                obj.ChargeUserCode= row["ChargeUserCode"].ToString();
                obj.Acc4ChargeUserName= row["Acc4ChargeUserName"].ToString();
                // Direct unboxing casts, unlike the ToString reads, throw InvalidCastException on
                // DBNull or on a value of another type, which abandons the whole row; OpenDate,
                // the flags and the numeric columns below follow this rule.
                obj.OpenDate= (DateTime)row["OpenDate"];
                obj.IsLocked= (bool)row["IsLocked"];
                // Unboxing needs the exact type: this version column must arrive as long, while
                // Sys4EditVersion further down must arrive as int, so the two cannot share a
                // column type.
                obj.Sys4Version= (long)row["Sys4Version"];
                obj.EMail= row["EMail"].ToString();
                obj.Description= row["Description"].ToString();
                obj.IsNotExecuteSync= (bool)row["IsNotExecuteSync"];
                obj.StyleEnumItemCode= row["StyleEnumItemCode"].ToString();
                obj.AreaEnumItemCode= row["AreaEnumItemCode"].ToString();
                obj.LevelEnumItemCode= row["LevelEnumItemCode"].ToString();
                obj.Sys4CreateTime= (DateTime)row["Sys4CreateTime"];
                obj.City=row["City"].ToString();
                obj.LBSLongitude= (decimal)row["LBSLongitude"];
                obj.LBSLatitude= (decimal)row["LBSLatitude"];
                obj.ImportantIndex= (int)row["ImportantIndex"];
                obj.NBSIsAcceptOrderBill= (bool)row["NBSIsAcceptOrderBill"];
                obj.IsHasCompleteJoin=(bool)row["IsHasCompleteJoin"];
                obj.NBSServicesIs24Hours=(bool)row["NBSServicesIs24Hours"];
                obj.NBSServciesOpenHoursString=row["NBSServciesOpenHoursString"].ToString();
                // The count must come back as int; a smallint column would box as short and fail
                // this cast.
                obj.NBSServciesIsHasWIFI=(bool)row["NBSServciesIsHasWIFI"];
                obj.NBSServciesCarParkPositions= (int)row["NBSServciesCarParkPositions"];
                obj.Name4NBS=row["Name4NBS"].ToString();
                obj.BYWSellerCode= (int)row["BYWSellerCode"];
                obj.NBSOLDXSMSParam4P04Shop = row["NBSOLDXSMSParam4P04Shop"].ToString();
                obj.WXGZH= row["WXGZH"].ToString();
                obj.IsEnableInnerSourcing= (bool)row["IsEnableInnerSourcing"];
                obj.PrincipalName=row["PrincipalName"].ToString();
                obj.PrincipalPhone=row["PrincipalPhone"].ToString();
                obj.VTSperation_OutputTaxRate= (decimal)row["VTSperation_OutputTaxRate"];
                obj.VTSperation_InputTaxIsEnable= (bool)row["VTSperation_InputTaxIsEnable"];
                obj.NBSServciesIsUseMBDX= (bool)row["NBSServciesIsUseMBDX"];
                // Read as int, in contrast to the long Sys4Version above; both are set on
                // inherited members.
                obj.Sys4EditVersion = (int)row["Sys4EditVersion"];
                obj.NBSIsAcceptBPDDBill = (bool)row["NBSIsAcceptBPDDBill"];
                obj.IsAllowPreGathering4Account = (bool)row["IsAllowPreGathering4Account"];
                obj.IsAllowPreGathering4Card = (bool)row["IsAllowPreGathering4Card"];
                obj.IsAllowGathering4Account = (bool)row["IsAllowGathering4Account"];
                obj.IsAllowGathering4Card = (bool)row["IsAllowGathering4Card"];
                obj.IsEnableMBMO = (bool)row["IsEnableMBMO"];
                obj.NBSIsAcceptOLJFExchange = (bool)row["NBSIsAcceptOLJFExchange"];
                obj.ShopGroupCode = row["ShopGroupCode"].ToString();
                obj.IsEnableAP4UsedBill = (bool)row["IsEnableAP4UsedBill"];
                obj.IsEnableAP4NumberBill = (bool)row["IsEnableAP4NumberBill"];
                obj.ShopAutoFilePath = row["ShopAutoFilePath"].ToString();
                obj.ShopNBSFilePath = row["ShopNBSFilePath"].ToString();
                obj.IsEnableJobBillGYCostCheck = (bool)row["IsEnableJobBillGYCostCheck"];
                obj.IsEnableUserSignInSecret = (bool)row["IsEnableUserSignInSecret"];
                obj.IsEnableJobBillFileManulManage = (bool)row["IsEnableJobBillFileManulManage"];
                obj.IsMustBaseJBDetailCreateOSB = (bool)row["IsMustBaseJBDetailCreateOSB"];
                // Reached only when every column was read; any failure above returns null instead
                // of a partly filled shop.
                return obj;
            }
            catch (Exception ex) {
                // The exception is logged under this tag and swallowed, so callers learn of a bad
                // row only from the null return and must test for it.
                ExceptionHelper.RecordException(ex, "GSS_Shop.AE_GetModelInstance");
                return null;
            }
        }

        ///<summary>
        ///获取 连锁门店 的对象实例数组
        ///</summary>
        ///<param name="table">实例数组来源的数据表</param>
        ///<returns>连锁门店 实例数组。</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // The row overload already catches its own failures, so a bad row is left out
            // rather than reaching this catch.
            try
            {
                //实例数组容器
                ArrayList objs = new ArrayList();

                // An empty table gives an empty list; a null table throws here, and the catch
                // below returns null.
                foreach (DataRow r in table.Rows)
                {
                    if (AE_GetModelInstance(r) is Shop item) objs.Add(item);
                }

                return objs;
            }
            catch (Exception ex)
            {
                // Logged under a tag of its own, distinct from the row overload's, then null is
                // returned.
                ExceptionHelper.RecordException(ex, "GSS_Shop.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        ///<summary>
        ///获取 连锁门店 的对象实例泛型数组
        ///</summary>
        ///<param name="table">实例数组来源的数据表</param>
        ///<returns>连锁门店 实例泛型数组。</returns>
        public static IList<Shop> AE_GetModelInstanceIList(DataTable table)
        {
            // Same loop as the ArrayList overload but with a typed list; failed rows are
            // left out here as well.
            try
            {
                //实例数组容器
                IList<Shop> objs = new List<Shop>();

                foreach (DataRow r in table.Rows)
                {
                    if (AE_GetModelInstance(r) is Shop item) objs.Add(item);
                }

                return objs;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_Shop.AE_GetModelInstanceIList");
                // A null table, or any other failure outside the row reads, ends here with null.
                return null;
            }
        }
        #endregion
        #region 增删改查实现方法

        /// <summary>
        /// Column and placeholder lists run in the same order and must stay matched name for name
        /// with each other and with AE_GetInsertSqlParameters; the statement does not test whether
        /// the Id already exists.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [GSS_Shop] ([Id],[Code],[Name],[Address],[Phone],[Fax],[QQ],[ChargeUserCode],[Acc4ChargeUserName],[OpenDate],[IsLocked],[Sys4Version],[EMail],[Description],[IsNotExecuteSync],[StyleEnumItemCode],[AreaEnumItemCode],[LevelEnumItemCode],[Sys4CreateTime],[City],[LBSLongitude],[LBSLatitude],[ImportantIndex],[NBSIsAcceptOrderBill],[IsHasCompleteJoin],[NBSServicesIs24Hours],[NBSServciesOpenHoursString],[NBSServciesIsHasWIFI],[NBSServciesCarParkPositions],[Name4NBS],[BYWSellerCode],[NBSOLDXSMSParam4P04Shop],[WXGZH],[IsEnableInnerSourcing],[PrincipalName],[PrincipalPhone],[VTSperation_OutputTaxRate],[VTSperation_InputTaxIsEnable],[NBSServciesIsUseMBDX],[Sys4EditVersion],[NBSIsAcceptBPDDBill],[IsAllowPreGathering4Account],[IsAllowPreGathering4Card],[IsAllowGathering4Account],[IsAllowGathering4Card],[IsEnableMBMO],[NBSIsAcceptOLJFExchange],[ShopGroupCode],[IsEnableAP4UsedBill],[IsEnableAP4NumberBill],[ShopAutoFilePath],[ShopNBSFilePath],[IsEnableJobBillGYCostCheck],[IsEnableUserSignInSecret],[IsEnableJobBillFileManulManage],[IsMustBaseJBDetailCreateOSB]) VALUES (@Id,@Code,@Name,@Address,@Phone,@Fax,@QQ,@ChargeUserCode,@Acc4ChargeUserName,@OpenDate,@IsLocked,@Sys4Version,@EMail,@Description,@IsNotExecuteSync,@StyleEnumItemCode,@AreaEnumItemCode,@LevelEnumItemCode,@Sys4CreateTime,@City,@LBSLongitude,@LBSLatitude,@ImportantIndex,@NBSIsAcceptOrderBill,@IsHasCompleteJoin,@NBSServicesIs24Hours,@NBSServciesOpenHoursString,@NBSServciesIsHasWIFI,@NBSServciesCarParkPositions,@Name4NBS,@BYWSellerCode,@NBSOLDXSMSParam4P04Shop,@WXGZH,@IsEnableInnerSourcing,@PrincipalName,@PrincipalPhone,@VTSperation_OutputTaxRate,@VTSperation_InputTaxIsEnable,@NBSServciesIsUseMBDX,@Sys4EditVersion,@NBSIsAcceptBPDDBill,@IsAllowPreGathering4Account,@IsAllowPreGathering4Card,@IsAllowGathering4Account,@IsAllowGathering4Card,@IsEnableMBMO,@NBSIsAcceptOLJFExchange,@ShopGroupCode,@IsEnableAP4UsedBill,@IsEnableAP4NumberBill,@ShopAutoFilePath,@ShopNBSFilePath,@IsEnableJobBillGYCostCheck,@IsEnableUserSignInSecret,@IsEnableJobBillFileManulManage,@IsMustBaseJBDetailCreateOSB)";
        }

        /// <summary>
        /// One parameter per placeholder, named without the @ sign. Values come from the fields,
        /// except Sys4Version and Sys4CreateTime, which are read through their properties, and mId
        /// and mSys4EditVersion, which are inherited from the base class. Each value's CLR type
        /// (Guid, int, string, DateTime, bool, decimal) decides the SQL type.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are passed as they stand, so the string fields must be non-null when this
            // runs; they start non-null and loaded ones come through ToString, so a caller that
            // assigns null through a property has to restore text before inserting.
            return new SqlParameter[]  
            {
                new SqlParameter("Id", this.mId), 
                new SqlParameter("Code", this.mCode), 
                new SqlParameter("Name", this.mName), 
                new SqlParameter("Address", this.mAddress), 
                new SqlParameter("Phone", this.mPhone), 
                new SqlParameter("Fax", this.mFax), 
                new SqlParameter("QQ", this.mQQ), 
                new SqlParameter("ChargeUserCode", this.mChargeUserCode), 
                new SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName), 
                new SqlParameter("OpenDate", this.mOpenDate), 
                new SqlParameter("IsLocked", this.mIsLocked), 
                new SqlParameter("Sys4Version", this.Sys4Version), 
                new SqlParameter("EMail", this.mEMail), 
                new SqlParameter("Description", this.mDescription), 
                new SqlParameter("IsNotExecuteSync", this.mIsNotExecuteSync), 
                new SqlParameter("StyleEnumItemCode", this.mStyleEnumItemCode), 
                new SqlParameter("AreaEnumItemCode", this.mAreaEnumItemCode), 
                new SqlParameter("LevelEnumItemCode", this.mLevelEnumItemCode), 
                new SqlParameter("Sys4CreateTime", this.Sys4CreateTime), 
                new SqlParameter("City", this.mCity), 
                new SqlParameter("LBSLongitude", this.mLBSLongitude), 
                new SqlParameter("LBSLatitude", this.mLBSLatitude), 
                new SqlParameter("ImportantIndex", this.mImportantIndex), 
                new SqlParameter("NBSIsAcceptOrderBill", this.mNBSIsAcceptOrderBill), 
                new SqlParameter("IsHasCompleteJoin", this.mIsHasCompleteJoin), 
                new SqlParameter("NBSServicesIs24Hours", this.mNBSServicesIs24Hours), 
                new SqlParameter("NBSServciesOpenHoursString", this.mNBSServciesOpenHoursString), 
                new SqlParameter("NBSServciesIsHasWIFI", this.mNBSServciesIsHasWIFI), 
                new SqlParameter("NBSServciesCarParkPositions", this.mNBSServciesCarParkPositions), 
                new SqlParameter("Name4NBS", this.mName4NBS), 
                new SqlParameter("BYWSellerCode", this.mBYWSellerCode), 
                new SqlParameter("NBSOLDXSMSParam4P04Shop", this.mNBSOLDXSMSParam4P04Shop), 
                new SqlParameter("WXGZH", this.mWXGZH), 
                new SqlParameter("IsEnableInnerSourcing", this.mIsEnableInnerSourcing), 
                new SqlParameter("PrincipalName", this.mPrincipalName), 
                new SqlParameter("PrincipalPhone", this.mPrincipalPhone), 
                new SqlParameter("VTSperation_OutputTaxRate", this.mVTSperation_OutputTaxRate), 
                new SqlParameter("VTSperation_InputTaxIsEnable", this.mVTSperation_InputTaxIsEnable), 
                new SqlParameter("NBSServciesIsUseMBDX", this.mNBSServciesIsUseMBDX), 
                new SqlParameter("Sys4EditVersion", this.mSys4EditVersion),
                new SqlParameter("NBSIsAcceptBPDDBill", this.mNBSIsAcceptBPDDBill),
                new SqlParameter("IsAllowPreGathering4Account", this.mIsAllowPreGathering4Account),
                new SqlParameter("IsAllowPreGathering4Card", this.mIsAllowPreGathering4Card),
                new SqlParameter("IsAllowGathering4Account", this.mIsAllowGathering4Account),
                new SqlParameter("IsAllowGathering4Card", this.mIsAllowGathering4Card),
                new SqlParameter("IsEnableMBMO", this.mIsEnableMBMO),
                new SqlParameter("NBSIsAcceptOLJFExchange", this.mNBSIsAcceptOLJFExchange),
                new SqlParameter("ShopGroupCode", this.mShopGroupCode),
                new SqlParameter("IsEnableAP4UsedBill", this.mIsEnableAP4UsedBill),
                new SqlParameter("IsEnableAP4NumberBill", this.mIsEnableAP4NumberBill),
                new SqlParameter("ShopAutoFilePath", this.mShopAutoFilePath),
                new SqlParameter("ShopNBSFilePath", this.mShopNBSFilePath),
                new SqlParameter("IsEnableJobBillGYCostCheck", this.mIsEnableJobBillGYCostCheck),
                new SqlParameter("IsEnableUserSignInSecret", this.mIsEnableUserSignInSecret),
                new SqlParameter("IsEnableJobBillFileManulManage", this.mIsEnableJobBillFileManulManage),
                new SqlParameter("IsMustBaseJBDetailCreateOSB", this.mIsMustBaseJBDetailCreateOSB)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [GSS_Shop] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// Supplies PK_Id from mId; the name differs from the insert's Id, so the insert array
        /// cannot fill the delete condition.
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[]  
            {
                new SqlParameter("PK_Id", this.mId) 
            };
        }

        /// <summary>
        /// Shared key condition that AE_GetDeleteSqlString embeds; renaming the placeholder here
        /// needs the same change in AE_GetPrimaryKeySqlParameters.
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion
    }
}
