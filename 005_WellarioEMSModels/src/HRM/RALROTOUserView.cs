/*
 * Exposes one row of HRM_RALROTOUserView, a user listing keyed and ordered by Code, as a read-only
 * model derived from EMSModelViewWithId. Unlike the bill views, it sets no widths, bands, paging
 * or formatting: every property carries only bare ModelPropertyData and EMSModelViewColumn
 * attributes. No backing field has an initializer, so a new instance holds null strings, false
 * flags, 0 for ShopCode and PasswordLevel, and DateTime.MinValue for Birthday and EntranceDay.
 * TPA_IsSetAsNetService is the only property with a setter.
 */
using System;

#region
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
#endregion

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// Model RALROTOUserView
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_RALROTOUserView", TableDescription = "示例移动用户列表", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Code", OrderByString = "Code")]
    public class RALROTOUserView : EMSModelViewWithId
    {
        #region cons
        /// <summary>
        /// The constructor sets nothing, so every string property may be null until filled, unlike
        /// the views here that initialize fields to empty strings.
        /// </summary>
        public RALROTOUserView()
        {
        }
        #endregion cons
        #region Property Members





        /// <summary>
        /// Code is both KeyColumnName and OrderByString in the class attribute, so renaming this
        /// property means editing that string too.
        /// </summary>
        private string mCode;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string Code
        {
            get { return mCode; }
        }



        /// <summary>
        /// Backing fields grouped ahead of their properties; each one in this block is returned by
        /// exactly one getter further down.
        /// </summary>
        private int mShopCode;
        /// <summary>
        /// Birthday and EntranceDay are DateTime, so an unfilled value is DateTime.MinValue, not
        /// null, while LeaveDay, SEBuyTime, YWBXBuyTime and ConfirmationDay are strings that
        /// default to null.
        /// </summary>
        private DateTime mBirthday;
        private string mEducationRecord;
        private string mEducationSchool;
        private string mEmail;
        private DateTime mEntranceDay;
        private string mFamilyPhone;
        private bool mIsLeave;
        private bool mIsLock;
        private string mLeaveDay;
        private string mMobilePhone;
        private string mName;
        private string mParentQuarterCode;
        private string mPostClassStyleCode;
        private string mPassword;
        private string mPasswordExt;
        private string mSex;
        private string mIDCardNumber;
        private string mSENumber;
        private string mSEBuyTime;
        /// <summary>
        /// Height is a string, so no numeric type or range is enforced here.
        /// </summary>
        private string mHeight;
        private string mProvince;
        private string mRegistedAddress;
        private string mHomeAddress;
        private string mMarriedStatus;
        private string mFamilyMemberA;
        private string mFamilyMemberB;
        private string mFamilyMemberC;
        private string mYWBXBuyTime;

        private string mGroupEnumItemCode;
        private string mAcc4GroupEnumItemName;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Name
        {
            get { return mName; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string MobilePhone
        {
            get { return mMobilePhone; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Email
        {
            get { return mEmail; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string HomeAddress
        {
            get { return mHomeAddress; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string FamilyPhone
        {
            get { return mFamilyPhone; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Sex
        {
            get { return mSex; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Height
        {
            get { return mHeight; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string EducationRecord
        {
            get { return mEducationRecord; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string EducationSchool
        {
            get { return mEducationSchool; }
        }
        /// <summary>
        /// Returns DateTime.MinValue when never set, which cannot be told apart from a stored
        /// MinValue.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public DateTime EntranceDay
        {
            get { return mEntranceDay; }
        }
        /// <summary>
        /// A string, unlike EntranceDay; a null or empty value carries no date, and callers must
        /// parse it themselves.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string LeaveDay
        {
            get { return mLeaveDay; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Province
        {
            get { return mProvince; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string IDCardNumber
        {
            get { return mIDCardNumber; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string MarriedStatus
        {
            get { return mMarriedStatus; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string FamilyMemberA
        {
            get { return mFamilyMemberA; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string FamilyMemberB
        {
            get { return mFamilyMemberB; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string FamilyMemberC
        {
            get { return mFamilyMemberC; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public DateTime Birthday
        {
            get { return mBirthday; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string RegistedAddress
        {
            get { return mRegistedAddress; }




        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string SENumber
        {
            get { return mSENumber; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string SEBuyTime
        {
            get { return mSEBuyTime; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string YWBXBuyTime
        {
            get { return mYWBXBuyTime; }
        }

        /// <summary>
        /// Declared inline after the grouped fields; as a string, its default is null.
        /// </summary>
        private string mConfirmationDay;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string ConfirmationDay
        {
            get { return mConfirmationDay; }
        }


        /// <summary>
        /// An int, while ManageShopCodes below is a single string that this class never splits or
        /// parses.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public int ShopCode
        {
            get { return mShopCode; }
        }
        private string mRoleCode;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string RoleCode
        {
            get { return mRoleCode; }
        }
        private string mRoleCodeExt2;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string RoleCodeExt2
        {
            get { return mRoleCodeExt2; }
        }
        private string mRoleCodeExt3;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string RoleCodeExt3
        {
            get { return mRoleCodeExt3; }
        }
        /// <summary>
        /// Kept as one string with no parsing here; any structure inside it is left to callers.
        /// </summary>
        private string mProduceLaneCustomSetting;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string ProduceLaneCustomSetting
        {
            get { return mProduceLaneCustomSetting; }
        }
        /// <summary>
        /// IsInvolvedPerCompute and IsInvolvedInProduce are independent flags, both false by
        /// default; nothing here links them.
        /// </summary>
        private bool mIsInvolvedPerCompute;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public bool IsInvolvedPerCompute
        {
            get { return mIsInvolvedPerCompute; }
        }
        private bool mIsInvolvedInProduce;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public bool IsInvolvedInProduce
        {
            get { return mIsInvolvedInProduce; }
        }
        private string mManageShopCodes;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string ManageShopCodes
        {
            get { return mManageShopCodes; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string ParentQuarterCode
        {
            get { return mParentQuarterCode; }
        }
        private string mHigherUserCode;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string HigherUserCode
        {
            get { return mHigherUserCode; }
        }
        private string mAcc4HigherUserName;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string Acc4HigherUserName
        {
            get { return mAcc4HigherUserName; }
        }



        [ModelPropertyData]
        [EMSModelViewColumn]
        public string GroupEnumItemCode
        {
            get { return mGroupEnumItemCode; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Acc4GroupEnumItemName
        {
            get { return mAcc4GroupEnumItemName; }
        }

        private string mDefaultStoreHouseEnumItemCode;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string DefaultStoreHouseEnumItemCode
        {
            get { return mDefaultStoreHouseEnumItemCode; }
        }

        private string mDefaultCashAndBankAccountCode;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string DefaultCashAndBankAccountCode
        {
            get { return mDefaultCashAndBankAccountCode; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string PostClassStyleCode
        {
            get { return mPostClassStyleCode; }
        }
        /// <summary>
        /// The getter returns the field exactly as stored, as do PasswordExt and PasswordLevel.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string Password
        {
            get { return mPassword; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string PasswordExt
        {
            get { return mPasswordExt; }
        }
        /// <summary>
        /// IsLock and IsLeave both default to false when not filled.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn()]
        public bool IsLock
        {
            get { return mIsLock; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn()]
        public bool IsLeave
        {
            get { return mIsLeave; }
        }
        /// <summary>
        /// One string despite the plural name; the class returns it as stored without splitting it.
        /// </summary>
        private string mAcc4HigherUserCodes;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Acc4HigherUserCodes
        {
            get { return mAcc4HigherUserCodes; }
        }

        private string mLoanAccountCode;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string LoanAccountCode
        {
            get { return mLoanAccountCode; }
        }
        #endregion Property Members

        /// <summary>
        /// These members sit outside the Property Members region but carry the same two attributes;
        /// region markers have no effect on compilation.
        /// </summary>
        private string mTPA_RC_UserId;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string TPA_RC_UserId
        {
            get
            {
                return this.mTPA_RC_UserId;
            }
        }

        private string mTPA_RC_UserName;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string TPA_RC_UserName
        {
            get
            {
                return this.mTPA_RC_UserName;
            }
        }

        private string mTPA_RC_UserHeadImageURL;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string TPA_RC_UserHeadImageURL
        {
            get
            {
                return this.mTPA_RC_UserHeadImageURL;
            }
        }

        private string mTPA_RC_UserToken;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string TPA_RC_UserToken
        {
            get
            {
                return this.mTPA_RC_UserToken;
            }
        }

        /// <summary>
        /// The only writable property here: the setter stores the value unchanged, with no check or
        /// side effect.
        /// </summary>
        private bool mTPA_IsSetAsNetService;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public bool TPA_IsSetAsNetService
        {
            get
            {
                return this.mTPA_IsSetAsNetService;
            }
            set
            {
                this.mTPA_IsSetAsNetService = value;
            }
        }

        /// <summary>
        /// Read-only string with a null default, like the TPA_RC_ members above.
        /// </summary>
        private string mWELLARIO_RemandGZHFocus;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string WELLARIO_RemandGZHFocus
        {
            get
            {
                return this.mWELLARIO_RemandGZHFocus;
            }
        }

        #region Property Not-Changed Patch Field
        /// <summary>
        /// Two more read-only columns using expression-bodied getters; Details defaults to null and
        /// PasswordLevel to 0.
        /// </summary>
        private string mDetails;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Details { get => mDetails;  }

        private int mPasswordLevel;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public int PasswordLevel { get => mPasswordLevel; }
        #endregion Property Not-Changed Patch Field
    }//class
}
