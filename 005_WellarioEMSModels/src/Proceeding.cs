/*
 * Models a shop-scoped record with a title, colour, tag, sharing and lock flags, a charge user, a
 * description, an attachment path, and the creator's code and name. It inherits the id, creation
 * time and versions from EMSModelEditable, and adds only properties and two virtual hooks. Unlike
 * Bill and Info it declares no constructor, so it has only the implicit parameterless one and no
 * IDataReader constructor.
 */
namespace Wellario.EMS.Models
{
    using Dalsalia.Data.Attributes;
    using System;

    [Serializable]
    public class Proceeding : EMSModelEditable
    {
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public int ShopCode
        {
            // Required and defaults to 0. Unlike Bill.ShopCode, it has no edit-lock or shop-combo
            // attribute.
            get { return this.mShopCode; }
            set { this.mShopCode = value; }
        }

        [ModelPropertyCommon(ChinaName="事项标题")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false)]
        [EMSModelEditControl4DXTextEdit(NullValuePrompt="！")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert=true, Client_IsFocusWhenUpdate=true)]
        public string Title
        {
            // Required. Its text edit shows "！" as the empty-value prompt, and the edit form is
            // asked to focus it on both insert and update.
            get { return this.mTitle; }
            set { this.mTitle = value; }
        }

        [ModelPropertyData(DefaultValue="")]
        [ModelPropertyCommon(ChinaName="事项颜色")]
        public string Colour
        {
            // A free string with no declared length; the model does no parsing of the colour.
            get { return this.mColour; }
            set { this.mColour = value; }
        }

        [ModelPropertyCommon(ChinaName="特征标签")]
        [ModelPropertyData(DefaultValue="", DataLength=100)]
        [EMSModelEditControl4DXTextEdit]
        public string Tag
        {
            // Limited to 100 characters by its data attribute.
            get { return this.mTag; }
            set { this.mTag = value; }
        }

        [ModelPropertyData(DefaultValue=false)]
        [ModelPropertyCommon(ChinaName="是否共享")]
        public bool IsShare
        {
            // A plain flag that defaults to false; nothing in this class reads it.
            get { return this.mIsShare; }
            set { this.mIsShare = value; }
        }

        [ModelPropertyCommon(ChinaName="是否锁定")]
        [ModelPropertyData(DefaultValue=false)]
        public bool IsLocked
        {
            // A plain flag that defaults to false; nothing in this class reads it.
            get { return this.mIsLocked; }
            set { this.mIsLocked = value; }
        }

        [ModelPropertyData(DefaultValue="", IsAllowNull=false)]
        [EMSModelEditControl4YTCmbUsers(IsOnlyCurrentShop=true, IsExcludeLockedUser=true, IsExcludedLeavedUser=true, Extend_PropertyName_UserName="Acc4ChargeUserName")]
        [ModelPropertyCommon(ChinaName="经手人员编号")]
        [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string ChargeUserCode
        {
            // Required, and linked to HRM_User for reference updates and the shop-code prefix on
            // join, the same as Bill.ChargeUserCode. It lacks the delete-check attribute that Bill
            // adds.
            get { return this.mChargeUserCode; }
            set { this.mChargeUserCode = value; }
        }

        [ModelPropertyData(DefaultValue="", IsAllowNull=false)]
        [ModelPropertyCommon(ChinaName="经手人员名称")]
        public string Acc4ChargeUserName
        {
            // Required here, whereas Bill allows a null charge-user name.
            get { return this.mAcc4ChargeUserName; }
            set { this.mAcc4ChargeUserName = value; }
        }

        [EMSModelEditControl4DXMemoEdit]
        [ModelPropertyCommon(ChinaName="详细说明")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=true)]
        public string Description
        {
            // Both Description and EPAFileRootPath allow null and declare no DataLength.
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        [ModelPropertyCommon(ChinaName="附件路径")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=true)]
        public string EPAFileRootPath
        {
            get { return this.mEPAFileRootPath; }
            set { this.mEPAFileRootPath = value; }
        }

        [ModelPropertyData(DefaultValue="", DataLength=100)]
        [ModelPropertyCommon(ChinaName="创建人员编号")]
        [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate=true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string Sys4CreateUserCode
        {
            // Marked not editable on update and linked to HRM_User, the same as
            // Bill.Sys4CreateUserCode.
            get { return this.mSys4CreateUserCode; }
            set { this.mSys4CreateUserCode = value; }
        }

        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate=true)]
        [ModelPropertyData(DefaultValue="", DataLength=100)]
        [ModelPropertyCommon(ChinaName="创建人员名称")]
        public string Acc4Sys4CreateUserName
        {
            get { return this.mAcc4Sys4CreateUserName; }
            set { this.mAcc4Sys4CreateUserName = value; }
        }
        /// <summary>
        /// Backing fields, declared after the properties. Their initializers give empty strings,
        /// false and 0, which match the DefaultValue attributes.
        /// </summary>
        protected int mShopCode = 0;
        protected string mTitle = string.Empty;
        protected string mTag = string.Empty;
        protected string mColour = string.Empty;
        protected string mChargeUserCode = string.Empty;
        protected string mAcc4ChargeUserName = string.Empty;
        protected string mDescription = string.Empty;
        protected bool mIsShare = false;
        protected bool mIsLocked = false;
        protected string mEPAFileRootPath = string.Empty;
        protected string mSys4CreateUserCode = string.Empty;
        protected string mAcc4Sys4CreateUserName = string.Empty;
        

        /// <summary>
        /// Returns an empty string unless a subclass overrides it, like the same-named hooks on
        /// Bill and Info.
        /// </summary>
        public virtual string OnBuildEPAFileRootPath()
        {
            return string.Empty;
        }

        public virtual string OnBuildUserFocusItemTilte()
        {
            return string.Empty;
        }
    }
}
