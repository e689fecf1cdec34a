/*
 * Maps one supplier record to the SRM_Supplier table as an Info-derived entity, with attributes
 * that declare server buffering, sync and share-push rules, per-field edit permissions and the
 * editor control for each field. Each property wraps a private field with no checks, except
 * FundDate, whose setter pulls any future date back to today. Loading goes from a DataTable
 * through AE_GetModelInstance(DataRow), which fills every stored column through the properties and
 * marks the instance as not new. Saving pairs AE_GetInsertSqlString with
 * AE_GetInsertSqlParameters, and deleting pairs AE_GetDeleteSqlString with
 * AE_GetPrimaryKeySqlParameters. The insert column list, the loader and the parameter array all
 * name the same thirty-five columns, so a new stored field must be added to all three. ToString,
 * the file-root path and the focus title are rebuilt from Code, Name, Phone and Id each time they
 * are called.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalsalia.GTCore;
using System.Data;
using Dalsalia.GTException;

#region 编辑工具生成指令——模型硬编码部分
/*******************************************************************************
 * [编辑工具生成指令]
 * 1.本文件生成时间：2024年12月16日 00:12:52
 * 2.本文件生成工具：模型硬编码编辑工具_5
 * 3.模型英文名称：SRM_Supplier
 * 4.模型中文名称：供应商家
 * 5.模型路径文件名：/Supply Chain/SRM_Supplier.cs
 * 6.硬编码模版类型：EMS_硬编码框架_V1
 * 7.是否合并“Entity部分”到一起：False
 * --------------------- 
 * 附录：最新生成指令（本指令请勿删除或更改） 
 * @编辑工具生成参数：Model|/Supply Chain/SRM_Supplier.cs|模型硬编码编辑工具_9
 * 
 * 重新生成硬编码的步骤： 
 * 打开硬编码工具:模型硬编码编辑工具_9
 * 选择模型:供应商家
 * 选择模版:[EMS_硬编码框架_V1]
 * 点击“生成硬编码”按钮 
 * 
 * 若要升级EMS框架类:请删除标注为“标准EMS框架类部分”的代码,重新编译即可.
 * 若要更换硬编码模版:请选择相应的硬编码模版并用与已生成的相应部分替换.
 *******************************************************************************/
#endregion

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// 说明:“供应商家”实体类.
    /// </summary>
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_Supplier", TableDescription = "供应商家")]
    [EMSModelClassBuffer(IsBufferedInServer = true)]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(IsNeedSyncByPage = true, IsMustPushToBase = true, IsMustPushToShare = true, PushToShareExtendConditions = "(IsShare='1' AND ShopCode=100)")]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true, IsMustPushToShare = true, PushToShareExtendConditions = "(IsShare='1' AND ShopCode=100)")]
    [System.Serializable]
    public class Supplier:Info
    {
        #region “模型属性”部分

            
            //========(sql_UI_Info4ModelProperties)Code供应编号MulChoiceStyle==============
        //【具体的字段前端编辑控件：英文类型默认控件】
        /// <summary>
        /// 说明:供应编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "供应编号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=100,IsKeyPropertyInEditReport=true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_UpdateAdvance")]
        [EMSModelEditControl4DXTextEdit4Code]
        public string Code
        {
            //取值函数：
            get
            {
               // Code carries IsKeyPropertyInEditReport and, unlike most fields, can be edited
               // only with the SRM_Supplier_UpdateAdvance permission; it is also the first part of
               // ToString and of the file-root path, so changing it changes both strings.
               return mCode;
            }
            //赋值函数：
            set
            {
                // The value is stored as given: no trimming, and the DataLength of 100 in the
                // attribute is not enforced by this setter.
                mCode = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)Name单位名称MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:单位名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "单位名称")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue = "",DataLength=50)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert=true,Client_IsFocusWhenUpdate=true,IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string Name
        {
            //取值函数：
            get
            {
                // Name is declared non-null and is the field the editor focuses on both insert and
                // update; it feeds ToString, the file-root path and the focus title.
                return mName;
            }
            //赋值函数：
            set
            {
                // Empty input is accepted here; the non-null rule exists only in the data
                // attribute, not in this setter.
                mName = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)ParentBDCode城市商圈MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:城市商圈
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "城市商圈")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue = "",DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName="BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="BDC_BilayerSub",Reason4NotAllowedDelete="尚有供应商引用当前配置数据，不可删除。")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4YTCmbBilayers(SpecCode="Regions")]
        public string ParentBDCode
        {
            //取值函数：
            get
            {
                // Holds a code from BDC_BilayerSub, picked in a two-level combo filtered by
                // SpecCode Regions; the RefDeleteCheck attribute refuses deletion of a referenced
                // BDC_BilayerSub entry with the message it carries, and RefUpdate names the same
                // table.
                return mParentBDCode;
            }
            //赋值函数：
            set
            {
                mParentBDCode = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)GroupSpecCode业务分组MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:业务分组
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "业务分组")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="BDC_EnumItem",Reason4NotAllowedDelete="尚有供应商引用当前配置数据，不可删除。")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty=true,SpecCode="SRM_SupplierGroupSpec")]
        public string GroupSpecCode
        {
            //取值函数：
            get
            {
                // Optional code from BDC_EnumItem under SpecCode SRM_SupplierGroupSpec;
                // IsContainEmpty lets the combo offer an empty choice, and the field default is an
                // empty string.
                return mGroupSpecCode;
            }
            //赋值函数：
            set
            {
                mGroupSpecCode = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)Phone联系电话MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:联系电话
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "联系电话")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=50)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string Phone
        {
            //取值函数：
            get
            {
                // Phone is the third part of ToString, so an empty phone leaves a trailing slash,
                // as in "S01/Supplier A/".
                return mPhone;
            }
            //赋值函数：
            set
            {
                mPhone = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)Fax传真号码MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:传真号码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "传真号码")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=50)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string Fax
        {
            //取值函数：
            get
            {
                return mFax;
            }
            //赋值函数：
            set
            {
                mFax = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)Email电子邮箱MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:电子邮箱
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "电子邮箱")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=100)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXButtonEdit4EMail]
        public string Email
        {
            //取值函数：
            get
            {
                // Held as plain text; nothing in this class checks that it looks like an e-mail
                // address.
                return mEmail;
            }
            //赋值函数：
            set
            {
                mEmail = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)QQNumber QQ号码MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:QQ号码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "QQ号码")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=100)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXButtonEdit4QQNumber]
        public string QQNumber
        {
            //取值函数：
            get
            {
                return mQQNumber;
            }
            //赋值函数：
            set
            {
                mQQNumber = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)Address详细地址MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:详细地址
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "详细地址")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=250)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string Address
        {
            //取值函数：
            get
            {
                // At 250 characters, Address has the largest DataLength of the contact fields, but
                // the setter enforces no length.
                return mAddress;
            }
            //赋值函数：
            set
            {
                mAddress = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)OtherContact其他方式MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:其他方式
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "其他方式")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=100)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string OtherContact
        {
            //取值函数：
            get
            {
                return mOtherContact;
            }
            //赋值函数：
            set
            {
                mOtherContact = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)ChargeUserCode负责人员编号MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:负责人员编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "负责人员编号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="HRM_User",Reason4NotAllowedDelete="尚有部分供应商的“负责人员”为当前用户。")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser=true,IsExcludeLockedUser=true,IsExcludedLeavedUser=true,IsOnlyCurrentShop=true,Extend_PropertyName_UserName="Acc4ChargeUserName")]
        public string ChargeUserCode
        {
            //取值函数：
            get
            {
                // Holds an HRM_User code; the user combo allows an empty choice, leaves out locked
                // and departed users, limits the list to the current shop and names
                // Acc4ChargeUserName as the property for the user's name. The RefDeleteCheck
                // attribute stops a user from being deleted while any supplier still names that
                // user here.
                return mChargeUserCode;
            }
            //赋值函数：
            set
            {
                mChargeUserCode = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)Acc4ChargeUserName负责人员名称MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:负责人员名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "负责人员名称")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=100)]
        public string Acc4ChargeUserName
        {
            //取值函数：
            get
            {
                // No edit-control attribute is declared, and it is read and written as its own
                // column, separately from ChargeUserCode, so nothing in this class keeps the code
                // and the name in step.
                return mAcc4ChargeUserName;
            }
            //赋值函数：
            set
            {
                mAcc4ChargeUserName = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)ManName主联络人员姓名MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:主联络人员姓名
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "主联络人员姓名")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=50)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string ManName
        {
            //取值函数：
            get
            {
                // ManName, ManPhone and ManDuty describe the main contact person and are free text
                // with no format checks.
                return mManName;
            }
            //赋值函数：
            set
            {
                mManName = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)ManPhone主联络人员电话MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:主联络人员电话
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "主联络人员电话")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=50)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string ManPhone
        {
            //取值函数：
            get
            {
                return mManPhone;
            }
            //赋值函数：
            set
            {
                mManPhone = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)ManDuty职责职务MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:职责职务
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "职责职务")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=50)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string ManDuty
        {
            //取值函数：
            get
            {
                return mManDuty;
            }
            //赋值函数：
            set
            {
                mManDuty = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)Bank开户银行MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:开户银行
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "开户银行")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=100)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string Bank
        {
            //取值函数：
            get
            {
                // Bank and BankAccount are free text; both need SRM_Supplier_Update to edit, and
                // neither is validated here.
                return mBank;
            }
            //赋值函数：
            set
            {
                mBank = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)BankAccount银行账号MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:银行账号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "银行账号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=100)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string BankAccount
        {
            //取值函数：
            get
            {
                return mBankAccount;
            }
            //赋值函数：
            set
            {
                mBankAccount = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)RatepayingCode纳税号码MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:纳税号码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "纳税号码")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=100)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_Update")]
        [EMSModelEditControl4DXTextEdit]
        public string RatepayingCode
        {
            //取值函数：
            get
            {
                return mRatepayingCode;
            }
            //赋值函数：
            set
            {
                mRatepayingCode = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)IsLocked是否锁定MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:是否锁定
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "是否锁定")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue = false)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_UpdateAdvance",Client_IsCanShowWhenHasVersions="3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsLocked
        {
            //取值函数：
            get
            {
                // Editable only with SRM_Supplier_UpdateAdvance and shown only for the listed
                // client versions; the loader unboxes it with a direct bool cast, so the column
                // must hold a non-null bit value.
                return mIsLocked;
            }
            //赋值函数：
            set
            {
                mIsLocked = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)Style业务类型MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:业务类型
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "业务类型")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue = "",DataLength=100)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_UpdateAdvance")]
        [EMSModelEditControl4DXCheckedListBoxControl(Descriptions=new string[]{"综合","物流","耗材","设备","外协","内协","安装","其他"},Values=new object[]{"综合","物流","耗材","设备","外协",new string[]{"5-3;5-5;5-7;V-3;V-5;V-7","内协"},"安装","其他"})]
        public string Style
        {
            //取值函数：
            get
            {
                // The editor offers eight checked options; the value for the 内协 option is paired
                // with a version list instead of being a plain string, unlike the other seven
                // options. A new instance starts as 综合, the first option.
                return mStyle;
            }
            //赋值函数：
            set
            {
                mStyle = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)IsEnableInnerSourcing是否是内协供应商MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:是否是内协供应商
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "是否是内协供应商")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsEnableInnerSourcing
        {
            //取值函数：
            get
            {
                // No edit-control attribute is declared, and nothing in this class links this flag
                // to the 内协 option in Style; it is only loaded and inserted.
                return mIsEnableInnerSourcing;
            }
            //赋值函数：
            set
            {
                mIsEnableInnerSourcing = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)InvoiceTaxPoint开票税点MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:开票税点
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "开票税点")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = 0.0)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions="3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative=false,Precision=4)]
        public decimal InvoiceTaxPoint
        {
            //取值函数：
            get
            {
                // The editor allows four decimal places and no negatives, which matches the
                // 0.0000M field default, but this setter accepts any decimal, including negative
                // ones.
                return mInvoiceTaxPoint;
            }
            //赋值函数：
            set
            {
                mInvoiceTaxPoint = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)IsShare是否连锁全局共享MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:是否连锁全局共享
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "是否连锁全局共享")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsShare
        {
            //取值函数：
            get
            {
                // The class-level share push filters on (IsShare='1' AND ShopCode=100), so setting
                // this flag alone does not meet that filter unless ShopCode is also 100.
                return mIsShare;
            }
            //赋值函数：
            set
            {
                mIsShare = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)CreditDays结付账期MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:结付账期
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "结付账期")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull=false)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_UpdateAdvance",Client_IsCanShowWhenHasVersions="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelEditControl4DXTextEdit4Int]
        public int CreditDays
        {
            //取值函数：
            get
            {
                // Declared non-null with a default of 0; the loader unboxes it as int, so the
                // column must be an int, and negative values are not rejected here.
                return mCreditDays;
            }
            //赋值函数：
            set
            {
                mCreditDays = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)VisibleToShops可见门店MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:可见门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "可见门店")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=200)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews="SRM_Supplier_UpdateAdvance",Client_IsCanShowWhenHasVersions="V-*")]
        [EMSModelEditControl4DXTextEdit]
        public string VisibleToShops
        {
            //取值函数：
            get
            {
                // Free text up to DataLength 200, shown only for client versions matching V-*;
                // this class neither parses nor validates the contents.
                return mVisibleToShops;
            }
            //赋值函数：
            set
            {
                mVisibleToShops = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)Remark说明备注MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:说明备注
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "说明备注")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=500)]
        [EMSModelEditControl4DXTextEdit]
        public string Remark
        {
            //取值函数：
            get
            {
                // Remark and Description read and write mRemark and mDescription, which this class
                // does not declare, so they come from the Info base class.
                return mRemark;
            }
            //赋值函数：
            set
            {
                mRemark = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)Description详细说明MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:详细说明
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "详细说明")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "")]
        [EMSModelEditControl4DXMemoEdit]
        public string Description
        {
            //取值函数：
            get
            {
                // Uses a memo editor, and its data attribute gives no DataLength, unlike Remark's
                // limit of 500.
                return mDescription;
            }
            //赋值函数：
            set
            {
                mDescription = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)NameFPI名称拼码MulChoiceStyle==============
        //【具体的字段前端编辑控件：英文类型默认控件】
        /// <summary>
        /// 说明:名称拼码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "名称拼码")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "",DataLength=50)]
        public string NameFPI
        {
            //取值函数：
            get
            {
                // Has no editor attribute and is never derived from Name in this class; it only
                // passes through the loader and the insert.
                return mNameFPI;
            }
            //赋值函数：
            set
            {
                mNameFPI = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)ShopCode连锁门店MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:连锁门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "连锁门店")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = 0)]
        public int ShopCode
        {
            //取值函数：
            get
            {
                // Compared with 100 in the class-level share filter; it defaults to 0 on a new
                // instance.
                return mShopCode;
            }
            //赋值函数：
            set
            {
                mShopCode = value;
            }
        }
        //========(sql_UI_Info4ModelProperties)FundDate建交日期MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:建交日期
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "建交日期")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull = false)]
        public DateTime FundDate
        {
            //取值函数：
            get
            {
                // After any assignment made through the property, the value is never later than
                // the time of that assignment, because the setter clamps it.
                return mFundDate;
            }
            //赋值函数：
            set
            {
                // The incoming value is written first so that the comparison below sees it with
                // its full time part.
                mFundDate = value;
                // A future value is replaced by calling this setter again with today at midnight,
                // which is never later than DateTime.Now, so the second call stops. For example,
                // with the clock at 14:30, tomorrow 09:00 and today 16:00 both become today 00:00,
                // while today 10:00 is kept unchanged, time included.
                if (mFundDate > DateTime.Now) FundDate = DateTime.Now.Date;
             }
        }
        //========(sql_UI_Info4ModelProperties)供应商业务类型MulChoiceStyle==============
        //【具体的字段前端编辑控件：小写形式类型默认控件】
        /// <summary>
        /// 说明:供应商业务类型,不保存在数据库里，主要用于界面显示.
        /// </summary>
        public string NOSAVE_SupplierBusinesses
        {
            //取值函数：
            get
            {
                // This value is not among the insert columns or the loaded fields, so it stays an
                // empty string on loaded instances and is never written by the insert.
                return mNOSAVE_SupplierBusinesses;
            }
            //赋值函数：
            set
            {
                mNOSAVE_SupplierBusinesses = value;
            }
        }
        #endregion//“模型属性”部分结束

        #region “实例方法”部分
         //====(sql_定值变量字段)
        private DateTime mFundDate;    //建交日期
        /// <summary>
        /// String fields start as empty strings rather than null, so a new instance formats and
        /// builds its insert parameters with empty text. mFundDate has no initializer and gets its
        /// value in the constructor.
        /// </summary>
        private string mCode=string.Empty;    //供应编号
        private string mAddress=string.Empty;    //详细地址
        private string mBank=string.Empty;    //开户银行
        private string mBankAccount=string.Empty;    //银行账号
        private string mEmail=string.Empty;    //电子邮箱
        private string mFax=string.Empty;    //传真号码
        private string mManDuty=string.Empty;    //职责职务
        private string mManName=string.Empty;    //主联络人员姓名
        private string mManPhone=string.Empty;    //主联络人员电话
        private string mName=string.Empty;    //单位名称
        private string mNameFPI=string.Empty;    //名称拼码
        private string mOtherContact=string.Empty;    //其他方式
        private string mChargeUserCode=string.Empty;    //负责人员编号
        private string mAcc4ChargeUserName=string.Empty;    //负责人员名称
        private string mParentBDCode=string.Empty;    //城市商圈
        private string mGroupSpecCode=string.Empty;    //业务分组
        private string mPhone=string.Empty;    //联系电话
        private string mRatepayingCode=string.Empty;    //纳税号码
        private string mQQNumber=string.Empty;    //QQ号码
        private int mShopCode=0;    //连锁门店
        private bool mIsLocked=false;    //是否锁定
        /// <summary>
        /// The default matches 综合, the first option in the Style editor.
        /// </summary>
        private string mStyle="综合";    //业务类型
        private bool mIsEnableInnerSourcing=false;    //是否是内协供应商
        /// <summary>
        /// The four-decimal scale matches Precision=4 on the InvoiceTaxPoint editor.
        /// </summary>
        private decimal mInvoiceTaxPoint=0.0000M;    //开票税点
        private bool mIsShare=false;    //是否连锁全局共享
        private int mCreditDays=0;    //结付账期
        private string mVisibleToShops=string.Empty;    //可见门店
        /// <summary>
        /// Only the class fills this field, and neither the loader nor the insert touches it.
        /// </summary>
        private string mNOSAVE_SupplierBusinesses=string.Empty;    //供应商业务类型,不保存在数据库里，主要用于界面显示.
        #region “自定义属性”部分

        #endregion//“自定义属性”部分结束
        #region “构造函数”部分
        /// <summary>
        /// Runs the Info base constructor first, then sets the founding date to today at midnight
        /// by writing the field directly; this skips the setter's clamp, which today's date would
        /// never trigger anyway.
        /// </summary>
        public Supplier():base()
        {
            mFundDate = DateTime.Now.Date;
        }
        #endregion//“构造函数”部分结束

        #region “其他函数”部分
        /// <summary>
        /// Joins Code, Name and Phone with slashes; Code "S01", Name "Supplier A" and Phone
        /// "555-0100" give "S01/Supplier A/555-0100", and a null part prints as empty.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}/{1}/{2}", Code, Name, Phone);
        }
        /// <summary>
        /// Builds the path under /业务资料/供应商家/ from Code, Name and the Id in Guid's default
        /// hyphenated form, giving for example "/业务资料/供应商家/S01-Supplier A-" followed by the
        /// 36-character Id. Because Code and Name are part of the path, renaming a supplier gives a
        /// different result from this method.
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            return string.Format("/业务资料/供应商家/{0}-{1}-{2}", Code, Name, Id.ToString());
        }
        /// <summary>
        /// Prefixes Name with the bracketed model caption, so Name "Supplier A" gives
        /// "[供应商家]Supplier A".
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            return string.Format("[{0}]{1}", "供应商家", Name);
        }
        /// <summary>
        /// Builds one entity from a row that must contain every stored column by name. Fields are
        /// set through the properties, so FundDate's clamp applies, and any failure ends in the
        /// catch below, which returns null instead of throwing.
        /// </summary>
        public static Supplier AE_GetModelInstance(DataRow row)
        {
             try
            {
                Supplier fSRM_Supplier = new Supplier();
                // IsNew is cleared because the data describes a row that already exists in the
                // table.
                fSRM_Supplier.IsNew = false;
                // Id is parsed from the row value's string form; a DBNull or a non-GUID value
                // makes the Guid constructor throw, and the catch below handles it.
                fSRM_Supplier.Id = new Guid(row["Id"].ToString());
                fSRM_Supplier.Code = row["Code"].ToString();
                fSRM_Supplier.Name = row["Name"].ToString();
                fSRM_Supplier.NameFPI = row["NameFPI"].ToString();
                fSRM_Supplier.ParentBDCode = row["ParentBDCode"].ToString();
                fSRM_Supplier.Address = row["Address"].ToString();
                fSRM_Supplier.Phone = row["Phone"].ToString();
                fSRM_Supplier.Fax = row["Fax"].ToString();
                fSRM_Supplier.Email = row["Email"].ToString();
                fSRM_Supplier.OtherContact = row["OtherContact"].ToString();
                fSRM_Supplier.ManName = row["ManName"].ToString();
                fSRM_Supplier.ManPhone = row["ManPhone"].ToString();
                fSRM_Supplier.ManDuty = row["ManDuty"].ToString();
                fSRM_Supplier.Bank = row["Bank"].ToString();
                fSRM_Supplier.BankAccount = row["BankAccount"].ToString();
                fSRM_Supplier.RatepayingCode = row["RatepayingCode"].ToString();
                fSRM_Supplier.Description = row["Description"].ToString();
                // Set through the property, so a stored future FundDate comes back as today at
                // midnight; a DBNull value makes this cast throw.
                fSRM_Supplier.FundDate = (DateTime)row["FundDate"];
                fSRM_Supplier.Remark = row["Remark"].ToString();
                fSRM_Supplier.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Unboxing casts need the exact boxed type: Sys4Version must arrive as Int64, and
                // Sys4EditVersion and CreditDays as Int32, or the cast throws and the method
                // returns null.
                fSRM_Supplier.Sys4Version = (Int64)row["Sys4Version"];
                fSRM_Supplier.QQNumber = row["QQNumber"].ToString();
                // ShopCode is read as an int through DataConvertHelper.StoneConvert, with 0 as
                // the second argument.
                fSRM_Supplier.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // The stored path is loaded as it is and is not rebuilt with
                // OnBuildEPAFileRootPath.
                fSRM_Supplier.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                fSRM_Supplier.IsLocked = (bool)row["IsLocked"];
                fSRM_Supplier.Style = row["Style"].ToString();
                fSRM_Supplier.IsEnableInnerSourcing = (bool)row["IsEnableInnerSourcing"];
                // InvoiceTaxPoint must arrive as a boxed decimal, so the column has to be a
                // decimal type and must not be null.
                fSRM_Supplier.InvoiceTaxPoint = (decimal)row["InvoiceTaxPoint"];
                fSRM_Supplier.Sys4EditVersion = (int)row["Sys4EditVersion"];
                fSRM_Supplier.IsShare = (bool)row["IsShare"];
                fSRM_Supplier.ChargeUserCode = row["ChargeUserCode"].ToString();
                fSRM_Supplier.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                fSRM_Supplier.CreditDays = (int)row["CreditDays"];
                fSRM_Supplier.GroupSpecCode = row["GroupSpecCode"].ToString();
                fSRM_Supplier.VisibleToShops = row["VisibleToShops"].ToString();
                return fSRM_Supplier;
            }
            catch (Exception err)
            {
                // Any failure in this row, whether a missing column, a DBNull in a cast field or a
                // malformed Id, is recorded under this tag and returned as null, so callers must
                // check the result.
                ExceptionHelper.RecordException(err, "SRM_Supplier.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Converts every row into an untyped ArrayList in table order. Because the row overload
        /// handles its own errors, a bad row is left out and the loop carries on; this
        /// catch only sees errors outside the row conversion, such as a null table.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList arrModels = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Supplier item) arrModels.Add(item);
                }
                // An empty table gives an empty list, not null.
                return arrModels;
            }
            catch (Exception err)
            {
                // On failure the whole result is null, unlike a single bad row, which is only
                // left out.
                ExceptionHelper.RecordException(err, "SRM_Supplier.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Does the same as the ArrayList overload but returns a typed list; a row that fails is still
        /// left out, and an empty table gives an empty list.
        /// </summary>
        public static IList<Supplier> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Supplier> arrModels = new List<Supplier>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Supplier item) arrModels.Add(item);
                }
                return arrModels;
            }
            catch (Exception err)
            {
                // The method returns null only when the loop as a whole fails, for example when
                // the table is null.
                ExceptionHelper.RecordException(err, "SRM_Supplier.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        /// Lists the thirty-five stored columns with one named placeholder each; every placeholder
        /// must have an entry of the same name in AE_GetInsertSqlParameters.
        /// NOSAVE_SupplierBusinesses is left out on purpose by its design, so it is never stored.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [SRM_Supplier] ([Id],[Code],[Name],[NameFPI],[ParentBDCode],[Address],[Phone],[Fax],[Email],[OtherContact],[ManName],[ManPhone],[ManDuty],[Bank],[BankAccount],[RatepayingCode],[Description],[FundDate],[Remark],[Sys4CreateTime],[Sys4Version],[QQNumber],[ShopCode],[EPAFileRootPath],[IsLocked],[Style],[IsEnableInnerSourcing],[InvoiceTaxPoint],[Sys4EditVersion],[IsShare],[ChargeUserCode],[Acc4ChargeUserName],[CreditDays],[GroupSpecCode],[VisibleToShops]) VALUES (@Id,@Code,@Name,@NameFPI,@ParentBDCode,@Address,@Phone,@Fax,@Email,@OtherContact,@ManName,@ManPhone,@ManDuty,@Bank,@BankAccount,@RatepayingCode,@Description,@FundDate,@Remark,@Sys4CreateTime,@Sys4Version,@QQNumber,@ShopCode,@EPAFileRootPath,@IsLocked,@Style,@IsEnableInnerSourcing,@InvoiceTaxPoint,@Sys4EditVersion,@IsShare,@ChargeUserCode,@Acc4ChargeUserName,@CreditDays,@GroupSpecCode,@VisibleToShops)";
        }
        /// <summary>
        /// Builds the values for the insert string. SqlClient binds parameters by name, so the
        /// array order does not have to follow the column order, but each name must match a
        /// placeholder. Sys4CreateTime and Sys4Version are read through their properties, while the
        /// other values come straight from the fields.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[]
                {
                    new SqlParameter("Id", mId),
                    new SqlParameter("Code", mCode),
                    new SqlParameter("Name", mName),
                    new SqlParameter("NameFPI", mNameFPI),
                    new SqlParameter("ParentBDCode", mParentBDCode),
                    new SqlParameter("Address", mAddress),
                    new SqlParameter("Phone", mPhone),
                    new SqlParameter("Fax", mFax),
                    new SqlParameter("Email", mEmail),
                    new SqlParameter("OtherContact", mOtherContact),
                    new SqlParameter("ManName", mManName),
                    new SqlParameter("ManPhone", mManPhone),
                    new SqlParameter("ManDuty", mManDuty),
                    new SqlParameter("Bank", mBank),
                    new SqlParameter("BankAccount", mBankAccount),
                    new SqlParameter("RatepayingCode", mRatepayingCode),
                    new SqlParameter("Description", mDescription),
                    new SqlParameter("FundDate", mFundDate),
                    new SqlParameter("Remark", mRemark),
                    new SqlParameter("Sys4CreateTime", Sys4CreateTime),
                    new SqlParameter("Sys4Version", Sys4Version),
                    new SqlParameter("QQNumber", mQQNumber),
                    new SqlParameter("ShopCode", mShopCode),
                    new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
                    new SqlParameter("IsLocked", mIsLocked),
                    new SqlParameter("Style", mStyle),
                    new SqlParameter("IsEnableInnerSourcing", mIsEnableInnerSourcing),
                    new SqlParameter("InvoiceTaxPoint", mInvoiceTaxPoint),
                    new SqlParameter("Sys4EditVersion", mSys4EditVersion),
                    new SqlParameter("IsShare", mIsShare),
                    new SqlParameter("ChargeUserCode", mChargeUserCode),
                    new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                    new SqlParameter("CreditDays", mCreditDays),
                    new SqlParameter("GroupSpecCode", mGroupSpecCode),
                    new SqlParameter("VisibleToShops", mVisibleToShops),
                };
        }
        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [SRM_Supplier] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// Supplies a single PK_Id value taken from the current Id; it is named PK_Id rather than
        /// Id, so it never clashes with the Id entry of the insert parameters.
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[]
                {
                    new SqlParameter("PK_Id", mId)
    
                };
        }
        /// <summary>
        /// This condition is shared by the delete string and by any caller that needs to find this
        /// row by its key, and it pairs with the PK_Id parameter above.
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion //“其他函数”部分结束
        #endregion      //“方法逻辑”部分结束
    }
}
