/*
 * Attribute types that attach settings to model classes and their properties: class sync and
 * allowed operations, view-column hiding, translating, aligning, computing and merging, and
 * view-table sorting, paging, banding and colour conditions. They also name which edit control a
 * property uses. None of them holds logic; each carries public fields whose initialisers are the
 * values a usage gets when it omits that named argument. All are declared with Inherited = true,
 * so lookups that ask for inherited attributes also find them on derived classes.
 */
namespace Wellario.EMS.Models
{
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Wellario.EMS.Models.FAM;

    /// <summary>
    /// 默认将子类继续升级到同步至总部的规则。子类中通过EMSModelClassOperateAttribute来设定不允许同步
    /// 通过EMSModelClassSyncWhenJoinAttribute来设定不推送到总部的操作
    /// </summary>
    [AttributeUsage(validOn: AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class EMSModelClassSyncWhenRunAttribute : Attribute
    {
        /// <summary>
        /// Every flag defaults to false and the extra conditions to empty, so a bare usage carries
        /// only the attribute's presence until named arguments set values.
        /// </summary>
        public bool IsEditByBase = false;
        public bool IsMustPushToBase = false;
        public bool IsMustPushToShare = false;
        public string PushToShareExtendConditions = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class EMSModelClassOperateAttribute : Attribute
    {
        /// <summary>
        /// All five flags default to false; the three IsNotAllowed flags are independent, so a
        /// usage may combine any of them.
        /// </summary>
        public bool IsRebuildIDWhenInitialize = false;
        public bool IsNotAllowedInsert = false;
        public bool IsNotAllowedUpdate = false;
        public bool IsNotAllowedDelete = false;
        public bool IsAllowedMoreOperate = false;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelPropertyRefDeleteAttribute : Attribute
    {
        /// <summary>
        /// RefTableName has no default, while RefFieldName falls back to the string Code when a
        /// usage does not name it.
        /// </summary>
        public string RefTableName = string.Empty;
        public string RefFieldName = "Code";
        /// <summary>
        /// Remove-record is on and empty-field off by default; they are separate flags and nothing
        /// here stops a usage from setting both true.
        /// </summary>
        public bool DeleteStyle_IsRemoveRecord = true;
        public bool DeleteStyle_IsEmptyField = false;
        public string RelatedConditions = string.Empty;
    }

    /// <summary>
    /// Has no fields, so its presence on a property is the only thing it can signal.
    /// </summary>
    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewColumn2HiddenAttribute : Attribute
    {

    }

    /// <summary>
    /// Hidden4Version, Hidden4Purview and Hidden4MuZi each hold their condition as plain strings,
    /// empty by default and not parsed here.
    /// </summary>
    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewColumn2Hidden4VersionAttribute : Attribute
    {
        public string VersionString = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewColumn2Hidden4PurviewAttribute : Attribute
    {
        public string PurviewString = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewColumn2Hidden4MuZiAttribute : Attribute
    {
        public string MuZiCode = string.Empty;
        public string MuZiValue = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewColumn2TranslateAttribute : Attribute
    {
        public string TypeString = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewColumn2Align4MiddleAttribute : Attribute
    {

    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewColumn2Align4RightAttribute : Attribute
    {

    }

    /// <summary>
    /// ComputeSytle holds the string SUM unless named; PurviewStrings starts empty.
    /// </summary>
    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewColumn2ComputeAttribute : Attribute
    {
        public string ComputeSytle = "SUM";
        public string PurviewStrings = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewColumn2MergeAttribute : Attribute
    {
    }

    [AttributeUsage(validOn: AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewTableAttribute : Attribute
    {
        public string KeyColumnName = string.Empty;
        public string OrderByString = string.Empty;
        public bool AllColumnsSortable = true;
        /// <summary>
        /// Defaults to an empty array rather than null, so a reader can iterate it without a null
        /// check; attribute syntax accepts a constant string array here.
        /// </summary>
        public string[] ManualSumComputeGroupByColumns = new string[] { };
        public bool IsExecuteBySP = false;
        /// <summary>
        /// Paging is off by default; PagingSize still holds 100 unless named, whether or not
        /// IsEnablePaging is set.
        /// </summary>
        public bool IsEnablePaging = false;
        public int PagingSize = 100;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewBasicQueryAsTextEditBoxAttribute : Attribute
    {
        public int ControlDisplayOrder = 0;
        public int TextBoxWidth = 100;
        public string TextBoxPromptString = string.Empty;
    }

    /// <summary>
    /// AllowMultiple = true lets one class carry several back-colour conditions, each with its own
    /// column, colour and expression.
    /// </summary>
    [AttributeUsage(validOn: AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public class EMSModelViewTable4FormatCondition4BackColorAttribute : Attribute
    {
        public string ColumnName = string.Empty;
        public string ColorName = "";
        public string Expression = "";
    }

    [AttributeUsage(validOn: AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public class EMSModelViewTable4FormatCondition4ForeColorAttribute : Attribute
    {
        public string ColumnName = string.Empty;
        public string ColorName = "";
        public string Expression = "";
    }

    /// <summary>
    /// AllowMultiple = false, so a class holds at most one strong-font expression; a second usage
    /// on the same class fails to compile.
    /// </summary>
    [AttributeUsage(validOn: AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewTable4FormatCondition4StrongFontAttribute : Attribute
    {
        public string Expression = "";
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelViewColumnAttribute : Attribute
    {
        public string ColumnDataFormatString = string.Empty;
        /// <summary>
        /// A bare usage carries width 0, ColumnShowInDefault true and ColumnForceBringToClient
        /// false.
        /// </summary>
        public int ColumnManulSetAutoWidth = 0;
        public bool ColumnShowInDefault = true;
        public bool ColumnForceBringToClient = false;
    }

    [AttributeUsage(validOn: AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public class EMSModelViewTableBandAttribute : Attribute
    {
        public string BandName = string.Empty;
        public string[] BandColumns = new string[] { };
        /// <summary>
        /// BandDisplayOrder defaults to -1 and BandColumns to an empty array; AllowMultiple = true
        /// lets one class declare several bands.
        /// </summary>
        public int BandDisplayOrder = -1;
    }

    /// <summary>
    /// Empty base for the edit-control attributes below. AllowMultiple is checked per concrete
    /// type, so a property could still carry two different edit-control attributes, and a lookup by
    /// this base type would return both.
    /// </summary>
    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControlAttribute : Attribute
    {

    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXTextEditAttribute : EMSModelEditControlAttribute
    {
        public string NullValuePrompt = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXTextEdit4CodeAttribute : EMSModelEditControlAttribute
    {
        public string NullValuePrompt = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTCmbBilayersAttribute : EMSModelEditControlAttribute
    {
        public string SpecCode = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXTextEdit4IntAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// Defaults span 0 to 999999999, below int.MaxValue of 2147483647; IsAllowNegative is
        /// separate from MinValue and nothing here ties the two.
        /// </summary>
        public int MinValue = 0;
        public int MaxValue = 999999999;
        public bool IsAllowNegative = false;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTCmbEnumItemsAttribute : EMSModelEditControlAttribute
    {
        public string SpecCode = string.Empty;
        public bool IsContainEmpty = false;
        public bool IsExtraDataA = false;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTCmbCustomerGroupsAttribute : EMSModelEditControlAttribute
    {
        public bool IsContainEmpty = false;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXTextEdit4DateAttribute : EMSModelEditControlAttribute
    {

    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXTextEdit4DateTimeAttribute : EMSModelEditControlAttribute
    {

    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXTextEdit4FigureAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// Precision 2 matches the two decimal places of the default MaxValue 999999999.99.
        /// </summary>
        public decimal MinValue = 0;
        public decimal MaxValue = 999999999.99M;
        public int Precision = 2;
        public bool IsAllowNegative = false;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXButtonEdit4EMailAttribute : EMSModelEditControlAttribute
    {

    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTCmbUsersAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// Every user filter defaults to false except IsBaseShowShop, which defaults to true; the
        /// purview and user-name property strings start empty.
        /// </summary>
        public bool IsContainEmptyUser = false;
        public bool IsExcludeLockedUser = false;
        public bool IsExcludedLeavedUser = false;
        public bool IsOnlyProduceMan = false;
        public bool IsOnlyCurrentShop = false;
        public bool IsBaseShowShop = true;
        public string UserMustHavePurview = string.Empty;
        public string Extend_PropertyName_UserName = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTSltCustomerAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// Hold the strings Acc4CustomerName and Acc4CustomerPhone unless a usage names others.
        /// </summary>
        public string Extend_PropertyName_Acc4CustomerName = "Acc4CustomerName";
        public string Extend_PropertyName_Acc4CustomerPhone = "Acc4CustomerPhone";
        /// <summary>
        /// 对只允许维护单据之前未审核的单据才可被重新维护时prop会被用到
        /// </summary>
        public bool IsAllwaysPushModelWhenBillUnCheck = false;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXRadioGroupAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// Values and Descriptions are separate arrays, both empty by default, and nothing here
        /// checks that their lengths match; Columns defaults to 1.
        /// </summary>
        public int Columns = 1;
        public object[] Values = new object[] { };
        public string[] Descriptions = new string[] { };
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXButtonEdit4PhoneAttribute : EMSModelEditControlAttribute
    {

    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXButtonEdit4QQNumberAttribute : EMSModelEditControlAttribute
    {

    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXButtonEdit4UrlAttribute : EMSModelEditControlAttribute
    {
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXColorEditAttribute : EMSModelEditControlAttribute
    {

    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXCheckEditAttribute : EMSModelEditControlAttribute
    {

    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4DXMemoEditAttribute : EMSModelEditControlAttribute
    {
        public string NullValuePrompt = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTCmbStringsAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// Two independent item sources, an array and a spec code, both empty by default; nothing
        /// here prevents setting both.
        /// </summary>
        public bool IsContainEmpty = false;
        public string[] ItemValueFromStrings = new string[] { };
        public string ItemValueFromEnumItemSpecCode = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTCmbMaterialStoreHousesAttribute : EMSModelEditControlAttribute
    {
        public bool IsContainEmpty = false;
        public string StoreHouseShopCodeString = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTCmbShopsAttribute : EMSModelEditControlAttribute
    {
        public bool IsContainEmpty = false;
        /// <summary>
        /// 只允许单据相关操作人员能够看到隶属于自己的门店
        /// </summary>
        public bool IsOnlyCurrentUserSelfManaged = false;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTCmbRolesAttribute : EMSModelEditControlAttribute
    {
        public bool IsContainEmptyRole = false;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTSltAssertAttribute : EMSModelEditControlAttribute
    {
        public string Extend_PropertyName_Acc4AssertName = "Acc4AssertName";
        public string Extend_PropertyName_Acc4AssertSpecification = "Acc4AssertSpecification";
        public string ShopCodeString = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTSltSupplierAttribute : EMSModelEditControlAttribute
    {
        public string SupplierStyle = string.Empty;
        public bool IsWork4ListMode = false;
        public string Extend_PropertyName_Acc4SupplierName = "Acc4SupplierName";
        public string Extend_PropertyName_Acc4SupplierPhone = "Acc4SupplierPhone";
        public string ShopCodeString = string.Empty;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTCmbAccountsAttribute : EMSModelEditControlAttribute
    {
        public string AccountTypes = string.Empty;
        public bool IsContainEmpty = false;
        public string AccountShopCodeString = string.Empty;
        public string Extend_PropertyName_AccountFullName = string.Empty;
        public bool IsDefaultEmptyAccountWhenNew = false;
        /// <summary>
        /// Defaults to the enum's None member, while the account type and shop code strings stay
        /// empty unless named.
        /// </summary>
        public AccountTypeWhenSelectDefaultAccount AccountTypeWhenSelectDefaultAccount = AccountTypeWhenSelectDefaultAccount.None;
    }

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelEditControl4YTSltMaterialAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// The three companion names hold Acc4MaterialName, Acc4MaterialUnit and
        /// Acc4MaterialSpecification unless a usage names others.
        /// </summary>
        public string Extend_PropertyName_Acc4MaterialName = "Acc4MaterialName";
        public string Extend_PropertyName_Acc4MaterialUnit = "Acc4MaterialUnit";
        public string Extend_PropertyName_Acc4MaterialSpecification = "Acc4MaterialSpecification";
    }
}
