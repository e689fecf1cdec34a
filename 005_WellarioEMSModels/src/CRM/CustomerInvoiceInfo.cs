/*
 * Holds one customer's invoice details as an editable model mapped to the CRM_CustomerInvoiceInfo
 * table. The class attributes tie CustomerCode to CRM_Customer, and their sync conditions select
 * rows whose customer has IsShare = 1 or ICCardNumbers above 0. AE_GetModelInstance turns one
 * DataRow into an instance, and the table-level overloads call it once per row. The AE_ SQL
 * methods build parameterized insert and delete text from the same backing fields. Two ticket
 * properties use four contact and bank fields to decide whether the record asks for a special
 * invoice, and whether those fields are long enough.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户开票信息
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true,IsAllowedMoreOperate=true)]
    [EMSModelClassSyncWhenJoin(PushToShareExtendConditions = "([CustomerCode] In (Select [Code] From [CRM_Customer] Where ([IsShare] = 1 Or [ICCardNumbers] > 0 )))",IsMustPushToShare=true,IsNeedSyncByPage=true)]
    [EMSModelClassSyncWhenRun (PushToShareExtendConditions = "([CustomerCode] In (Select [Code] From [CRM_Customer] Where ([IsShare] = 1 Or [ICCardNumbers] > 0 )))", IsMustPushToShare=true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",TableName = "CRM_CustomerInvoiceInfo",TableDescription = "客户开票信息")]
    public class CustomerInvoiceInfo :EMSModelEditable
    {
        #region 模型属性相关
        /// <summary>
        /// Stored as an int; AE_GetModelInstance fills it through DataConvertHelper.StoneConvert,
        /// passing 0 as the second argument.
        /// </summary>
        private int mShopCode = 0;
        /// <summary>
        /// 连锁店标识
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false, DataLength = 100)]
        public int ShopCode { get => mShopCode; set =>mShopCode = value; }

        /// <summary>
        /// Links the record to a customer: the class sync conditions compare this value against
        /// [CRM_Customer].[Code].
        /// </summary>
        private string mCustomerCode = string.Empty;
        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "客户编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDelete(RefTableName = "CRM_Customer", DeleteStyle_IsRemoveRecord = true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(Extend_PropertyName_Acc4CustomerName = "", Extend_PropertyName_Acc4CustomerPhone = "")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate =true)]
        public string CustomerCode { get => mCustomerCode; set => mCustomerCode = value; }

        /// <summary>
        /// ToString returns this value, so converting the model to a string yields the invoice
        /// title.
        /// </summary>
        private string mTitle = string.Empty;
        /// <summary>
        /// 发票抬头为汉字数不超过 50 个字符
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "发票抬头")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 50)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate =true)]
        public string Title { get => mTitle; set => mTitle = value; }

        private string mTaxId = string.Empty;
        /// <summary>
        /// 发票税号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "发票税号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 24)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        public string TaxId { get => mTaxId; set => mTaxId = value; }

        /// <summary>
        /// Address, Phone, BankName and BankAccount are the four fields that IsSpecialTicket and
        /// SpecialTicketCheck read; filling any one of them puts the record under the
        /// special-ticket length checks.
        /// </summary>
        private string mAddress = string.Empty;
        /// <summary>
        /// 联系地址
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "联系地址")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string Address { get => mAddress; set => mAddress = value; }

        private string mPhone = string.Empty;
        /// <summary>
        /// 电话
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 20)]
        [EMSModelEditControl4DXButtonEdit4Phone]
        public string Phone { get => mPhone; set => mPhone = value; }

        private string mBankName = string.Empty;
        /// <summary>
        /// 开户银行
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "开户银行")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXButtonEdit4Phone]
        public string BankName { get => mBankName; set => mBankName = value; }

        private string mBankAccount = string.Empty;
        /// <summary>
        /// 银行账户
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "银行账户")]
        [ModelPropertyData(DefaultValue = "", DataLength = 30)]
        [EMSModelEditControl4DXButtonEdit4Phone]
        public string BankAccount { get => mBankAccount; set => mBankAccount = value; }

        /// <summary>
        /// The receiving email and the two fields below it play no part in either ticket check.
        /// </summary>
        private string mReceiveEMail = string.Empty;
        /// <summary>
        /// 收票邮箱
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "收票邮箱")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXButtonEdit4Phone]
        public string ReceiveEMail { get => mReceiveEMail; set => mReceiveEMail = value; }

        private string mReceivePhone = string.Empty;
        /// <summary>
        /// 收票手机
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "收票手机")]
        [ModelPropertyData(DefaultValue = "", DataLength = 20)]
        [EMSModelEditControl4DXButtonEdit4Phone]
        public string ReceivePhone { get => mReceivePhone; set => mReceivePhone = value; }

        private string mRemark = string.Empty;
        /// <summary>
        /// 说明
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Remark { get => mRemark; set => mRemark = value; }
        #endregion

        #region 构造函数
        /// <summary>
        /// Leaves every field at its initializer, 0 for ShopCode and empty strings elsewhere;
        /// AE_GetModelInstance then overwrites them from a row.
        /// </summary>
        public CustomerInvoiceInfo()
        {
           
        }
        #endregion

        #region 特殊属性
        /// <summary>
        /// True as soon as any one of the four fields holds text; TaxId and Title are not
        /// considered.
        /// </summary>
        public bool IsSpecialTicket
        {
            get
            {
                #region 规则
                // Fields are tested in the order Address, Phone, BankName, BankAccount, and the
                // first non-empty one returns true; whitespace counts as text, since only null or
                // empty is tested.
                if (!string.IsNullOrEmpty(Address))
                    return true;
                else if (!string.IsNullOrEmpty(Phone))
                    return true;
                else if (!string.IsNullOrEmpty(BankName))
                    return true;
                else if (!string.IsNullOrEmpty(BankAccount))
                    return true;
                else
                    return false;

                #endregion
            }
        }
        /// <summary>
        /// A record that is not a special ticket passes outright; otherwise all four fields must
        /// reach minimum lengths of 6, 8, 4 and 8 characters.
        /// </summary>
        public bool SpecialTicketCheck
        {
            get
            {
                #region 规则
                // Example: Address has 10 characters, Phone has 7 and the rest are filled.
                // IsSpecialTicket is true and Address passes, but Phone fails because 7 < 8, so
                // false is returned before the bank fields are looked at.
                if (!IsSpecialTicket)
                    return true;
                else if (string.IsNullOrEmpty(Address) || Address.Length < 6)
                    return false;
                else if (string.IsNullOrEmpty(Phone) || Phone.Length<8)
                    return false;
                else if (string.IsNullOrEmpty(BankName) || BankName.Length < 4)
                    return false;
                else if (string.IsNullOrEmpty(BankAccount) || BankAccount.Length < 8)
                    return false;
                else
                    return true;

                #endregion
            }
        }
        #endregion

        #region 覆写方法
        public override string ToString()
        {
            // Returns the title as stored, which is empty on a freshly constructed model.
            return Title;
        }
        #endregion

        #region AE模型静态实例相关 static AE_GetModelInstance

        /// <summary>
        /// Builds a model from one row; a missing column, a non-Guid Id or a DBNull in a cast
        /// column throws, which is logged and turned into a null return.
        /// </summary>
        public static CustomerInvoiceInfo AE_GetModelInstance(DataRow row)
        {
            try
            {
                CustomerInvoiceInfo mModel = new CustomerInvoiceInfo();

                #region 静态经典模型属性值对应

                // Marked as not new because the values come from stored data.
                mModel.IsNew = false;
                // Id is parsed from the column's text, so the column must hold a Guid-formatted
                // value.
                mModel.Id = new Guid(row["Id"].ToString());
                mModel.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"], 0);
                // ToString on a DBNull value gives an empty string, so null text columns load as
                // empty rather than null.
                mModel.CustomerCode = row["CustomerCode"].ToString();
                mModel.Title = row["Title"].ToString();
                mModel.TaxId = row["TaxId"].ToString();
                mModel.Address = row["Address"].ToString();
                mModel.Phone = row["Phone"].ToString();
                mModel.BankName = row["BankName"].ToString();
                mModel.BankAccount = row["BankAccount"].ToString();
                mModel.ReceiveEMail = row["ReceiveEMail"].ToString();
                mModel.ReceivePhone = row["ReceivePhone"].ToString();
                mModel.Remark = row["Remark"].ToString();
                // These direct casts need the column types to match exactly (datetime, bigint,
                // int); a DBNull here throws and the whole row returns null.
                mModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                mModel.Sys4Version = (Int64)row["Sys4Version"];
                mModel.Sys4EditVersion = (int)row["Sys4EditVersion"];



                #endregion

                return mModel;
            }
            catch (Exception ex)
            {
                // Logged under a fixed tag naming the table and method.
                ExceptionHelper.RecordException(ex, "CRM_CustomerInvoiceInfo.AE_GetModelInstance");

                return null;
            }
        }
        /// <summary>
        /// Returns an untyped ArrayList of models; rows that fail to convert are left out rather
        /// than stopping the loop.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList mModelInstanceList = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    // The pattern match drops the null a failing row yields, so the list can be
                    // shorter than table.Rows.
                    if (AE_GetModelInstance(row) is CustomerInvoiceInfo item) mModelInstanceList.Add(item);
                }

                return mModelInstanceList;
            }
            catch (Exception ex)
            {
                // Reached when table itself is null or enumeration fails; per-row errors are
                // already handled inside the row overload.
                ExceptionHelper.RecordException(ex, "CRM_CustomerInvoiceInfo.AE_GetModelInstance(DataTable table)");

                return null;
            }
        }
        /// <summary>
        /// Runs the same loop as the ArrayList overload but returns a typed list; callers get null,
        /// not an empty list, when the table cannot be read.
        /// </summary>
        public static IList<CustomerInvoiceInfo> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<CustomerInvoiceInfo> mModelInstanceList = new List<CustomerInvoiceInfo>();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CustomerInvoiceInfo item) mModelInstanceList.Add(item);
                }

                return mModelInstanceList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_CustomerInvoiceInfo.AE_GetModelInstanceIList");

                return null;
            }
        }
        #endregion

        #region SQL相关

        /// <summary>
        /// The column order and @ placeholder names here must match, one by one, the parameters
        /// from AE_GetInsertSqlParameters.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [CRM_CustomerInvoiceInfo] ([Id],[ShopCode],[CustomerCode],[Title],[TaxId],[Address],[Phone],[BankName],[BankAccount],[ReceiveEMail],[ReceivePhone],[Remark],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@ShopCode,@CustomerCode,@Title,@TaxId,@Address,@Phone,@BankName,@BankAccount,@ReceiveEMail,@ReceivePhone,@Remark,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        public override  SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Reads the backing fields directly, including mId and the Sys4 fields declared
            // outside this class.
            return new SqlParameter[]
            {
                new SqlParameter("Id", mId),
                new SqlParameter("ShopCode", mShopCode),
                new SqlParameter("CustomerCode", mCustomerCode),
                new SqlParameter("Title", mTitle),
                new SqlParameter("TaxId", mTaxId),
                new SqlParameter("Address", mAddress),
                new SqlParameter("Phone", mPhone),
                new SqlParameter("BankName", mBankName),
                new SqlParameter("BankAccount", mBankAccount),
                new SqlParameter("ReceiveEMail", mReceiveEMail),
                new SqlParameter("ReceivePhone", mReceivePhone),
                new SqlParameter("Remark", mRemark),
                new SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new SqlParameter("Sys4Version", mSys4Version),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // Built from AE_GetPrimaryKeySqlString, so executing it needs the PK_Id parameter from
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [CRM_CustomerInvoiceInfo] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the record's current mId to PK_Id, the name AE_GetPrimaryKeySqlString refers
            // to.
            return new SqlParameter[]
            {
                new SqlParameter("PK_Id", mId)
            };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // Matches a single row by Id; the placeholder is PK_Id, not Id.
            return "[Id]=@PK_Id";
        }
        #endregion

    }
}
