/*
 * Maps CRM_Card table rows to Card objects and back. AE_GetModelInstance copies each column of a
 * DataRow into the matching property, and the two DataTable overloads repeat that row by row into
 * an ArrayList or a typed list. AE_GetInsertSqlString and AE_GetInsertSqlParameters form one
 * insert: every @ placeholder in the string is filled by the same-named parameter built from a
 * backing field. AE_GetDeleteSqlString embeds AE_GetPrimaryKeySqlString, whose @PK_Id placeholder
 * is filled by AE_GetPrimaryKeySqlParameters, so those three must be used together. The attributes
 * carry table, length, nullability, reference and sync metadata for the model framework.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// One membership card row, holding holder details, issuing staff and shop, expiry, and lock
    /// and loss flags. The ModelData table name and the literal [CRM_Card] in the SQL strings below
    /// must stay the same, or loading and saving will address different tables.
    /// </summary>
    [Serializable()]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToShare = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToShare = true)]    
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Card", TableDescription = "会员卡片")]
    public class Card : EMSModelEditable
    {
        private string mCode = string.Empty;

        [ModelPropertyCommon(ChinaName = "卡片编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        private string mSN = string.Empty;

        /// <summary>
        /// SN is the one property marked IsUnique, and its join-sync attribute applies only to rows
        /// matching the condition CardType = 0. A change to CardType values therefore changes which
        /// cards that condition selects.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "卡片序号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100, IsUnique = true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true,JoinShopCodeConditions=" CardType = 0 ")]
        public string SN
        {
            get { return mSN; }
            set { mSN = value; }
        }

        private string mParentSN = string.Empty;

        /// <summary>
        /// ParentSN points at the SN column of this same CRM_Card table, so one card row can name
        /// another as its parent. The RefDeleteCheck attribute carries the text given when a delete
        /// is refused through that link.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "主卡序号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName="CRM_Card",RefFieldName="SN")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="CRM_Card",RefFieldName="SN",Reason4NotAllowedDelete="当前卡片尚有附卡，不可删除。")]
        public string ParentSN
        {
            get { return mParentSN; }
            set { mParentSN = value; }
        }

        /// <summary>
        /// Unlike the string codes, this Guid is rebuilt from text when a row is loaded, so the
        /// column must hold a valid Guid and not NULL.
        /// </summary>
        private Guid mOpenShopId;

        [ModelPropertyCommon(ChinaName = "开户门店索引编号")]
        [ModelPropertyData(IsAllowNull=false)]
        public Guid OpenShopId
        {
            get { return mOpenShopId; }
            set { mOpenShopId = value; }
        }

        private string mWellarioSN = string.Empty;

        [ModelPropertyCommon(ChinaName = "印特序号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string WellarioSN
        {
            get { return mWellarioSN; }
            set { mWellarioSN = value; }
        }

        private string mHandlePeopleName = string.Empty;

        [ModelPropertyCommon(ChinaName = "办卡人姓名")]
        [ModelPropertyData(DefaultValue = "",IsAllowNull = false,DataLength = 100)]
        public string HandlePeopleName
        {
            get { return mHandlePeopleName; }
            set { mHandlePeopleName = value; }
        }

        private string mHandlePeoplePhone = string.Empty;

        [ModelPropertyCommon(ChinaName = "办卡人电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string HandlePeoplePhone
        {
            get { return mHandlePeoplePhone; }
            set { mHandlePeoplePhone = value; }
        }

        /// <summary>
        /// Not nullable, so every row must hold a real date; the constructor supplies one for new
        /// cards.
        /// </summary>
        private DateTime mExpDate;

        [ModelPropertyCommon(ChinaName = "有效期至")]
        [ModelPropertyData(IsAllowNull=false)]
        public DateTime ExpDate
        {
            get { return mExpDate; }
            set { mExpDate = value; }
        }

        /// <summary>
        /// Written to the insert exactly as held in this field, with no change on the way in or
        /// out.
        /// </summary>
        private string mPassword = string.Empty;

        [ModelPropertyCommon(ChinaName = "消费密码")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        public string Password
        {
            get { return mPassword; }
            set { mPassword = value; }
        }

        private string mRemarkA = string.Empty;

        [ModelPropertyCommon(ChinaName = "备注A")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string RemarkA
        {
            get { return mRemarkA; }
            set { mRemarkA = value; }
        }

        private string mRemarkB = string.Empty;

        [ModelPropertyCommon(ChinaName = "备注B")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string RemarkB
        {
            get { return mRemarkB; }
            set { mRemarkB = value; }
        }

        private string mRemarkC = string.Empty;

        [ModelPropertyCommon(ChinaName = "备注C")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string RemarkC
        {
            get { return mRemarkC; }
            set { mRemarkC = value; }
        }

        private bool mIsLocked = false;

        [ModelPropertyCommon(ChinaName = "是否锁定")]
        [ModelPropertyData(DefaultValue = false, IsAllowNull = false)]
        public bool IsLocked
        {
            get { return mIsLocked; }
            set { mIsLocked = value; }
        }

        private bool mIsLossed = false;

        [ModelPropertyCommon(ChinaName = "是否丢失")]
        [ModelPropertyData(DefaultValue = false, IsAllowNull = false)]
        public bool IsLossed
        {
            get { return mIsLossed; }
            set { mIsLossed = value; }
        }

        private string mCustomerCode = string.Empty;

        /// <summary>
        /// References CRM_Customer, and the delete-check attribute ties customer deletion to the
        /// cards that carry this code.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false,DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", Reason4NotAllowedDelete = "当前客户名下尚有未注销的卡片，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }

        private Guid mLinkmanId;

        /// <summary>
        /// References the Id column of CRM_Linkman. Rows loaded with a NULL here come back as the
        /// default Guid, not as an error.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系人员索引编号")]
        [ModelPropertyData(IsAllowNull=false)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Linkman",RefFieldName="Id")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Linkman", RefFieldName = "Id", Reason4NotAllowedDelete = "当前联络人员名下尚有未注销的卡片，不可删除。")]
        public Guid LinkmanId
        {
            get { return mLinkmanId; }
            set { mLinkmanId = value; }
        }

        private bool mIsRefLinkedLinkMan = false;

        [ModelPropertyCommon(ChinaName = "是否为快捷方式联络人员")]
        [ModelPropertyData(DefaultValue = false, IsAllowNull = false)]
        public bool IsRefLinkedLinkMan
        {
            get { return mIsRefLinkedLinkMan; }
            set { mIsRefLinkedLinkMan = value; }
        }

        private string mCreateUserCode = string.Empty;

        [ModelPropertyCommon(ChinaName = "创建员工编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string CreateUserCode
        {
            get { return mCreateUserCode; }
            set { mCreateUserCode = value; }
        }

        private string mAcc4CreateUserName = string.Empty;

        [ModelPropertyCommon(ChinaName = "创建员工姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CreateUserName
        {
            get { return mAcc4CreateUserName; }
            set { mAcc4CreateUserName = value; }
        }

        private int mShopCode = 0;
        /// <summary>
        /// Declared as int, but row loading converts the column through a short default, so values
        /// are expected to fit a short.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false,DataLength=100)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }


        private string mPublishUserCode = string.Empty;

        [ModelPropertyCommon(ChinaName = "发卡员工编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false,DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string PublishUserCode
        {
            get { return mPublishUserCode; }
            set { mPublishUserCode = value; }
        }

        private string mAcc4PublishUserName = string.Empty;

        [ModelPropertyCommon(ChinaName = "发卡员工名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PublishUserName
        {
            get { return mAcc4PublishUserName; }
            set { mAcc4PublishUserName = value; }
        }

        private string mPaperName = string.Empty;

        [ModelPropertyCommon(ChinaName = "证件名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PaperName
        {
            get { return mPaperName; }
            set { mPaperName = value; }
        }

        private string mPaperNumber = string.Empty;

        [ModelPropertyCommon(ChinaName = "证件号码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PaperNumber
        {
            get { return mPaperNumber; }
            set { mPaperNumber = value; }
        }

        private bool mIsCommit = true;

        /// <summary>
        /// Defaults to true, so a Card built in code counts as committed unless a caller clears
        /// this flag.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否已完写卡操作")]
        [ModelPropertyData(DefaultValue = true, IsAllowNull = false)]
        public bool IsCommit
        {
            get { return mIsCommit; }
            set { mIsCommit = value; }
        }

        private string mCommitingBillCode = string.Empty;

        [ModelPropertyCommon(ChinaName = "业务单据编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string CommitingBillCode
        {
            get { return mCommitingBillCode; }
            set { mCommitingBillCode = value; }
        }

        /// <summary>
        /// The value 0 is both the default and the value the SN join condition filters on.
        /// </summary>
        private byte mCardType = 0;

        [ModelPropertyCommon(ChinaName = "卡片类型")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public byte CardType
        {
            get { return mCardType; }
            set { mCardType = value; }
        }

        private byte mOpenType = 0;

        [ModelPropertyCommon(ChinaName = "发行方式")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public byte OpenType
        {
            get { return mOpenType; }
            set { mOpenType = value; }
        }

        private bool mLimitCrossShop = false;

        /// <summary>
        /// A bool whose DefaultValue attribute is written as 0. It is read back with a direct bool
        /// cast.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "限制跨店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public bool LimitCrossShop
        {
            get { return mLimitCrossShop; }
            set { mLimitCrossShop = value; }
        }


        /// <summary>
        /// Held only in memory. It is neither read from the row nor written to the insert, so it
        /// stays null after AE_GetModelInstance until a caller assigns a CardCore.
        /// </summary>
        private CardCore mCardCoreLoadFromBase;

        public CardCore NOSAVE_CardCoreLoadFromBase
        {
            get { return mCardCoreLoadFromBase; }
            set { mCardCoreLoadFromBase = value; }
        }

        /// <summary>
        /// Sets expiry to the moment of construction, so an unedited new card carries the current
        /// time as its expiry date.
        /// </summary>
        public Card()
            : base()
        {
            mExpDate = DateTime.Now;
        }

        /// <summary>
        /// Returns Code, so lists and controls that display a Card show its card code.
        /// </summary>
        public override string  ToString()
        {
            return Code;
        }

        #region 数据库转换
        /// <summary>
        /// Builds a Card from one CRM_Card row. Any missing column, failed Guid parse or failed
        /// cast is caught, recorded and turned into a null return, so callers must check for null.
        /// </summary>
        public static Card AE_GetModelInstance(DataRow row)
        {
            try
            {
                Card model = new Card();
                // Marks the object as loaded rather than new, which the editable base class can
                // use to choose between insert and update.
                model.IsNew = false;
                // Goes through ToString and the Guid string constructor, so the column may hold
                // either a uniqueidentifier or its text form.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.WellarioSN = row["WellarioSN"].ToString();

                model.OpenShopId = new Guid(row["OpenShopId"].ToString());

                // A direct unboxing cast: DBNull or a non-datetime value throws here and sends the
                // whole row to the catch.
                model.ExpDate = (DateTime)row["ExpDate"];
                
                model.RemarkA = row["RemarkA"].ToString();
                model.RemarkB = row["RemarkB"].ToString();
                model.RemarkC = row["RemarkC"].ToString();
                
                model.IsLocked = (bool)row["IsLocked"];
                model.IsLossed = (bool)row["IsLossed"];
                
                model.CustomerCode = row["CustomerCode"].ToString();

                // A NULL LinkmanId is checked first, because converting DBNull to Guid would
                // otherwise fail.
                if (row["LinkmanId"] == DBNull.Value)
                {
                    model.LinkmanId = new Guid();
                }
                else
                {
                    model.LinkmanId = (Guid)row["LinkmanId"].StoneConvert((Guid)new Guid());
                }
               
                model.IsRefLinkedLinkMan = (bool)row["IsRefLinkedLinkMan"];
                model.CreateUserCode = row["CreateUserCode"].ToString();
                model.Acc4CreateUserName = row["Acc4CreateUserName"].ToString();
                // Converts through StoneConvert with a short zero default. A column holding 12
                // gives ShopCode 12.
                model.ShopCode = row["ShopCode"].StoneConvert((short)0);
                model.Password = row["Password"].ToString();
                model.PublishUserCode = row["PublishUserCode"].ToString();
                model.Acc4PublishUserName = row["Acc4PublishUserName"].ToString();
                
                model.IsCommit = (bool)row["IsCommit"];
                model.CommitingBillCode = row["CommitingBillCode"].ToString();

                model.SN = row["SN"].ToString();
                model.ParentSN = row["ParentSN"].ToString();
                
                model.PaperName = row["PaperName"].ToString();
                model.PaperNumber = row["PaperNumber"].ToString();

                model.HandlePeopleName = row["HandlePeopleName"].ToString();
                model.HandlePeoplePhone = row["HandlePeoplePhone"].ToString();

                // These three unboxing casts need exact column types: datetime, bigint and int. An
                // int column read as long, for example, throws and yields null for the row.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];

                // Both byte columns use StoneConvert with a zero default instead of a bare cast.
                model.CardType = (byte)row["CardType"].StoneConvert<byte>(0);
                model.OpenType = (byte)row["OpenType"].StoneConvert<byte>(0);
                // A bare bool cast, so a NULL LimitCrossShop makes the whole row fail.
                model.LimitCrossShop = (bool)row["LimitCrossShop"];

                return model;
            }
            catch (Exception ex)
            {
                // The tag names the table and method so the recorded exception can be traced to
                // this conversion.
                ExceptionHelper.RecordException(ex, "CRM_Card.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Converts each row through the single-row overload. A failing row is left out rather than
        /// stopping the loop: three rows with a NULL ExpDate in the second give [card, card].
        /// The whole method returns null only if the table itself cannot be enumerated.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList mIList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Card item) mIList.Add(item);
                }
                return mIList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_Card.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Same loop and null handling as the ArrayList overload, but the result is typed as
        /// IList&lt;Card&gt; for callers that want Card elements without casting.
        /// </summary>
        public static IList<Card> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Card> mIList = new List<Card>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Card item) mIList.Add(item);
                }
                return mIList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_Card.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// Lists 33 columns with 33 placeholders. Adding a column means changing this string, the
        /// parameter array and its size, and AE_GetModelInstance together.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [CRM_Card] ([Id],[Code],[WellarioSN],[OpenShopId],[ExpDate],[RemarkA],[RemarkB],[RemarkC],[IsLocked],[IsLossed],[CustomerCode],[LinkmanId],[IsRefLinkedLinkMan],[CreateUserCode],[Acc4CreateUserName],[ShopCode],[Password],[PublishUserCode],[Acc4PublishUserName],[IsCommit],[CommitingBillCode],[SN],[ParentSN],[PaperName],[PaperNumber],[HandlePeopleName],[HandlePeoplePhone],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion],[CardType],[OpenType],[LimitCrossShop]) VALUES (@Id,@Code,@WellarioSN,@OpenShopId,@ExpDate,@RemarkA,@RemarkB,@RemarkC,@IsLocked,@IsLossed,@CustomerCode,@LinkmanId,@IsRefLinkedLinkMan,@CreateUserCode,@Acc4CreateUserName,@ShopCode,@Password,@PublishUserCode,@Acc4PublishUserName,@IsCommit,@CommitingBillCode,@SN,@ParentSN,@PaperName,@PaperNumber,@HandlePeopleName,@HandlePeoplePhone,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion,@CardType,@OpenType,@LimitCrossShop)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The size must equal the number of placeholders. An unfilled slot stays null and
            // breaks the command, and a missing name leaves its placeholder unbound.
            SqlParameter[] mPar = new SqlParameter[33];
            // Parameters bind by name, not by position, so each name must match its @ placeholder
            // exactly.
            mPar[0] = new SqlParameter("Id", mId);
            mPar[1] = new SqlParameter("Code", mCode);
            mPar[2] = new SqlParameter("WellarioSN", mWellarioSN);
           
            mPar[3] = new SqlParameter("OpenShopId", mOpenShopId);
           
            mPar[4] = new SqlParameter("ExpDate", mExpDate);
          
            mPar[5] = new SqlParameter("RemarkA", mRemarkA);
            mPar[6] = new SqlParameter("RemarkB", mRemarkB);
            mPar[7] = new SqlParameter("RemarkC", mRemarkC);
            
            mPar[8] = new SqlParameter("IsLocked", mIsLocked);
            mPar[9] = new SqlParameter("IsLossed", mIsLossed);
            
            mPar[10] = new SqlParameter("CustomerCode", mCustomerCode);
            mPar[11] = new SqlParameter("LinkmanId", mLinkmanId);
            mPar[12] = new SqlParameter("IsRefLinkedLinkMan", mIsRefLinkedLinkMan);
            mPar[13] = new SqlParameter("CreateUserCode", mCreateUserCode);
            mPar[14] = new SqlParameter("Acc4CreateUserName", mAcc4CreateUserName);
            mPar[15] = new SqlParameter("ShopCode", mShopCode);
            mPar[16] = new SqlParameter("Password", mPassword);
           
            mPar[17] = new SqlParameter("PublishUserCode", mPublishUserCode);
            mPar[18] = new SqlParameter("Acc4PublishUserName", mAcc4PublishUserName);
            
            mPar[19] = new SqlParameter("IsCommit", mIsCommit);
            mPar[20] = new SqlParameter("CommitingBillCode", mCommitingBillCode);

            mPar[21] = new SqlParameter("SN", mSN);
            mPar[22] = new SqlParameter("ParentSN", mParentSN);
            
            mPar[23] = new SqlParameter("PaperName", mPaperName);
            mPar[24] = new SqlParameter("PaperNumber", mPaperNumber);

            mPar[25] = new SqlParameter("HandlePeopleName", mHandlePeopleName);
            mPar[26] = new SqlParameter("HandlePeoplePhone", mHandlePeoplePhone);

            // Sys4CreateTime and Sys4Version are read through properties, while mId and
            // mSys4EditVersion are fields inherited from the base class.
            mPar[27] = new SqlParameter("Sys4CreateTime", Sys4CreateTime);
            mPar[28] = new SqlParameter("Sys4Version", Sys4Version);
            mPar[29] = new SqlParameter("Sys4EditVersion", mSys4EditVersion);

            mPar[30] = new SqlParameter("CardType", mCardType);
            mPar[31] = new SqlParameter("OpenType", mOpenType);
            mPar[32] = new SqlParameter("LimitCrossShop", mLimitCrossShop);

            return mPar;
        }

        public override string AE_GetDeleteSqlString()
        {
            return "Delete From [CRM_Card] Where " + AE_GetPrimaryKeySqlString();
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps this parameter distinct from the @Id column parameter, so both
            // sets can be supplied to one command without a name clash.
            return new SqlParameter[1] { new SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
