/*
 * Holds one employee row of the HRM_User table as a model with plain get/set properties over
 * private fields, and builds such models from ADO.NET query results. AE_GetModelInstance(DataRow)
 * copies each column by name into the matching property and marks the result as not new. The
 * DataTable overloads loop over the rows and call it once per row, collecting the results into an
 * ArrayList or a generic list. Conversion failures are logged through ExceptionHelper and become a
 * null return rather than an exception. The NOSAVE_ properties are never read from the row;
 * ToString uses the leave, lock and online flags to pick the display suffix.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Dalsalia.Data;
using Dalsalia.GTException;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia;
using Wellario.EMS.Models.HRM;

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// 员工资料（简版）
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_User", TableDescription = "员工资料（简版）")]
    public class UserSimplified : EMSModel
    {
        /// <summary>
        /// Online flag backing NOSAVE_IsOnline; it starts false and nothing in this class loads it
        /// from the database, so only a caller's assignment can make ToString show the online
        /// suffix.
        /// </summary>
        bool mNOSAVE_IsOnline = false;
        #region 数据成员定义
        private string mCode;//员工编号
        private string mRoleCode;//主要角色
        private string mRoleCodeExt2;//第二角色
        private string mRoleCodeExt3;//第三角色
        private bool mIsLeave;//是否离职
        private bool mIsLock;//是否锁定
        private string mName;//员工姓名
        private string mMobilePhone;//移动电话
        private string mEmail;//电子邮件
        private string mParentQuarterCode;//部门岗位
        /// <summary>
        /// Stored as int; the row loader reads the column as an int with 0 as the
        /// fallback.
        /// </summary>
        private int mShopCode;//连锁门店
        private string mGroupEnumItemCode;//生产班组
        private string mDefaultStoreHouseEnumItemCode;//用料仓库
        private string mDefaultCashAndBankAccountCode;//默认科目
        private string mHigherUserCode;//上级用户编号
        private string mAcc4HigherUserCodes;//上级用户路径
        private bool mIsInvolvedInProduce;//参与生产
        /// <summary>
        /// Filled from the EMSUID column by a direct int unbox, so the column must hold an int
        /// value and not DBNull for a row to load.
        /// </summary>
        private int mEMSUID;//NBS中存储的用户编号
        /// <summary>
        /// The IAS unit fields start as string.Empty rather than null, so a model built with new
        /// and never loaded still returns an empty string for IASUnitCode and IASUnitName.
        /// </summary>
        string mIASUnitCode = string.Empty;
        string mIASUnitName = string.Empty;
        private string mRelatedUserPieceWorkSpecCodes;//计件绩效职责编号
        private string mManageShopCodes;//监管门店编号列表
        private string mLoanAccountCode;//员工借贷科目编号
        /// <summary>
        /// Zero until the row loader copies the ProduceUserChargeJobBillMaxNumber column, which is
        /// unboxed as int in the same way as EMSUID.
        /// </summary>
        private int mProduceUserChargeJobBillMaxNumber = 0;
        #endregion

        #region 属性定义
        /// <summary>
        /// 员工编号
        /// </summary>
        [ModelPropertyCommon(ChinaName="员工编号")]
        [ModelPropertyData(DefaultValue = "",DataLength=50)]
        public string Code
        {
            // Code decides ToString's first branch: a null or empty value makes the record display
            // as "[空]" whatever its other flags are.
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// 主要角色
        /// </summary>
        [ModelPropertyCommon(ChinaName = "主要角色")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string RoleCode
        {
            get { return mRoleCode; }
            set { mRoleCode = value; }
        }

        /// <summary>
        /// 第二角色
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第二角色")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string RoleCodeExt2
        {
            get { return mRoleCodeExt2; }
            set { mRoleCodeExt2 = value; }
        }

        /// <summary>
        /// 第三角色
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第三角色")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string RoleCodeExt3
        {
            get { return mRoleCodeExt3; }
            set { mRoleCodeExt3 = value; }
        }

        /// <summary>
        /// 员工姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "员工姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        /// <summary>
        /// 移动电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "移动电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string MobilePhone
        {
            get { return mMobilePhone; }
            set { mMobilePhone = value; }
        }

        /// <summary>
        /// 用料仓库
        /// </summary>
        [ModelPropertyCommon(ChinaName = "用料仓库")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string DefaultStoreHouseEnumItemCode
        {
            get { return mDefaultStoreHouseEnumItemCode; }
            set { mDefaultStoreHouseEnumItemCode = value; }
        }

        /// <summary>
        /// 默认科目
        /// </summary>
        [ModelPropertyCommon(ChinaName = "默认科目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string DefaultCashAndBankAccountCode
        {
            get { return mDefaultCashAndBankAccountCode; }
            set { mDefaultCashAndBankAccountCode = value; }
        }

        /// <summary>
        /// 参与生产
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与生产")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsInvolvedInProduce
        {
            get { return mIsInvolvedInProduce; }
            set { mIsInvolvedInProduce = value; }
        }
        /// <summary>
        /// 上级用户编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "上级用户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string HigherUserCode
        {
            get { return mHigherUserCode; }
            set { mHigherUserCode = value; }
        }

        /// <summary>
        /// 上级用户路径
        /// </summary>
        [ModelPropertyCommon(ChinaName = "上级用户路径")]
        public string Acc4HigherUserCodes
        {
            // Unlike its neighbours this property carries only ModelPropertyCommon and no
            // ModelPropertyData attribute, so it has no declared default or data length; the
            // loader still fills it from the Acc4HigherUserCodes column.
            get { return mAcc4HigherUserCodes; }
            set { mAcc4HigherUserCodes = value; }
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            // Holds whatever the loader produced after its int conversion; a caller can still
            // assign any int here directly.
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        /// <summary>
        /// 是否离职
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否离职")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsLeave
        {
            // Checked before IsLock in ToString, so a record that is both left and locked shows
            // the left suffix.
            get { return mIsLeave; }
            set { mIsLeave = value; }
        }

        /// <summary>
        /// 是否锁定
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否锁定")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsLock
        {
            // Checked only when IsLeave is false; when true it hides the online state in ToString.
            get { return mIsLock; }
            set { mIsLock = value; }
        }
        /// <summary>
        /// 电子邮件
        /// </summary>
        [ModelPropertyCommon(ChinaName = "电子邮件")]
        [ModelPropertyData(DefaultValue = "")]        
        public string Email
        {
            get { return mEmail; }
            set { mEmail = value; }
        }

        /// <summary>
        /// 部门岗位
        /// </summary>
        [ModelPropertyCommon(ChinaName = "部门岗位")]
        [ModelPropertyData(DefaultValue = "")]        
        public string ParentQuarterCode
        {
            get { return mParentQuarterCode; }
            set { mParentQuarterCode = value; }
        }

        /// <summary>
        /// 生产班组
        /// </summary>
        [ModelPropertyCommon(ChinaName = "生产班组")]
        [ModelPropertyData(DefaultValue = "")]        
        public string GroupEnumItemCode
        {
            get { return mGroupEnumItemCode; }
            set { mGroupEnumItemCode = value; }
        }
        /// <summary>
        /// NBS中存储的用户编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "NBS中存储的用户编号")]
        [ModelPropertyData(DefaultValue = 0)]
        public int EMSUID
        {
            get { return mEMSUID; }
            set { mEMSUID = value; }
        }
        /// <summary>
        /// 计件绩效职责编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计件绩效职责编号")]
        [ModelPropertyData(DefaultValue = "")]        
        public string RelatedUserPieceWorkSpecCodes
        {
            get { return mRelatedUserPieceWorkSpecCodes; }
            set { mRelatedUserPieceWorkSpecCodes = value; }
        }
        /// <summary>
        /// 监管门店编号列表
        /// </summary>
        [ModelPropertyCommon(ChinaName = "监管门店编号列表")]
        [ModelPropertyData(DefaultValue = "")]
        public string ManageShopCodes
        {
            get { return mManageShopCodes; }
            set { mManageShopCodes = value; }
        }
        /// <summary>
        /// 员工借贷科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "员工借贷科目编号")]
        [ModelPropertyData(DefaultValue = "")]
        public string LoanAccountCode
        {
            get { return mLoanAccountCode; }
            set { mLoanAccountCode = value; }
        }
        /// <summary>
        /// 作为生产角色所负责的非完工订单的最大数量
        /// </summary>
        [ModelPropertyCommon(ChinaName = "作为生产角色所负责的非完工订单的最大数量")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ProduceUserChargeJobBillMaxNumber
        {
            get { return mProduceUserChargeJobBillMaxNumber; }
            set { mProduceUserChargeJobBillMaxNumber = value; }
        }
        /// <summary>
        /// 独立核算单元核算编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyData(DefaultValue = "",DataLength=100)]
        public string IASUnitCode
        {
            get { return mIASUnitCode; }
            set { mIASUnitCode = value; }
        }

        /// <summary>
        /// 独立核算单元核算名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string IASUnitName
        {
            get { return mIASUnitName; }
            set { mIASUnitName = value; }
        }

        /// <summary>
        /// 是否在线
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否在线")]
        public bool NOSAVE_IsOnline{

            // Consulted by ToString only for a record that is neither left nor locked.
            get { return mNOSAVE_IsOnline; }
            set { mNOSAVE_IsOnline = value; }

        }
        #endregion
        /// <summary>
        /// The NOSAVE_ display fields below start as null and are never filled by the row loader,
        /// so they stay null until a caller assigns them.
        /// </summary>
        string mNOSAVE_Display4Name = null;
        /// <summary>
        /// 显示名称
        /// </summary>
       

        [ModelPropertyCommon(ChinaName = "显示名称")]
        public string NOSAVE_Display4Name
        {
            // Not used by ToString, which builds its text from Code and Name directly.
            get { return mNOSAVE_Display4Name; }
            set { mNOSAVE_Display4Name = value; }

        }
        string mNOSAVE_Display4Role = null;
        /// <summary>
        /// 角色名称
        /// </summary>


        [ModelPropertyCommon(ChinaName = "角色名称")]
        public string NOSAVE_Display4Role
        {
            // Like the other display fields, the property carries only ModelPropertyCommon and no
            // ModelPropertyData attribute.
            get { return mNOSAVE_Display4Role; }
            set { mNOSAVE_Display4Role = value; }

        }
        string mNOSAVE_Display4BuMen = null;
        /// <summary>
        /// 部门名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "部门名称")]
        public string NOSAVE_Display4BuMen
        {
            get { return mNOSAVE_Display4BuMen; }
            set { mNOSAVE_Display4BuMen = value; }

        }
        string mNOSAVE_Display4GangWei = null;
        /// <summary>
        /// 岗位名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "岗位名称")]
        public string NOSAVE_Display4GangWei
        {
            get { return mNOSAVE_Display4GangWei; }
            set { mNOSAVE_Display4GangWei = value; }

        }
        string mNOSAVE_Display4Tag = null;
        /// <summary>
        /// 特征标签
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特征标签")]
        public string NOSAVE_Display4Tag
        {
            get { return mNOSAVE_Display4Tag; }
            set { mNOSAVE_Display4Tag = value; }

        }
        string mNOSAVE_Display4Group = null;
        /// <summary>
        /// 班组名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "班组名称")]
        public string NOSAVE_Display4Group
        {
            get { return mNOSAVE_Display4Group; }
            set { mNOSAVE_Display4Group = value; }

        }

        #region 方法定义
        /// <summary>
        /// 用户显示名称
        /// </summary>
        /// <returns>用户显示名称</returns>
        public override string ToString()
        {
            // String.IsNullOrEmpty catches both a new model whose Code was never set and a loaded
            // row whose Code column held DBNull, since DBNull.ToString() gives an empty string.
            if (string.IsNullOrEmpty(this.Code))
            {
                return "[空]";
            }
            else
            {
                // The nested checks set the order of precedence: left, then locked, then online.
                // For Code "E7" and Name "N1" the output is "E7-N1（离职）" if left, else "E7-N1（锁定）"
                // if locked, else "E7-N1（在线）" if online, else "E7-N1".
                if (!this.IsLeave)
                {
                    if (!this.IsLock)
                    {
                        // Reached only for an active, unlocked employee; the online suffix is the
                        // only part that depends on state not loaded from the database.
                        if (this.NOSAVE_IsOnline)
                            return string.Format("{0}-{1}（在线）", this.Code, this.Name);
                        else
                            return string.Format("{0}-{1}", this.Code, this.Name);
                    }
                    else
                    {
                        return string.Format("{0}-{1}（锁定）", this.Code, this.Name);
                    }
                }
                else
                {
                    return string.Format("{0}-{1}（离职）", this.Code, this.Name);
                }
            }
        }

        /// <summary>
        /// 根据查询DataRow实例化单一实例
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>对象实例</returns>
        public static UserSimplified AE_GetModelInstance(DataRow row)
        {
            try
            {
                // Built with the parameterless constructor, so the NOSAVE_ fields keep their
                // defaults and only the columns read below are set.
                UserSimplified model = new UserSimplified();
                // Marks the instance as an existing record, since it was read from a query result
                // and not created by the user.
                model.IsNew = false;
                // The Id column is converted to text and parsed back as a Guid; a DBNull or
                // malformed value throws here and is handled by the catch below.
                model.Id = new Guid(row["Id"].ToString());
                // String columns go through ToString(), so a DBNull column becomes an empty string
                // rather than null, while a column missing from the row throws.
                model.Code = row["Code"].ToString();
                model.Name = row["Name"].ToString();
                model.MobilePhone = row["MobilePhone"].ToString();
                model.Email = row["Email"].ToString();
                model.ParentQuarterCode = row["ParentQuarterCode"].ToString();
                // Boolean columns are unboxed directly, so a DBNull or non-bit value throws
                // InvalidCastException and the whole row yields null instead of a partly filled
                // model.
                model.IsLock = (bool)row["IsLock"];
                model.IsLeave = (bool)row["IsLeave"];
                // Unlike the other columns, ShopCode passes through DataConvertHelper.StoneConvert
                // with an int zero as its second argument; the result goes straight into the
                // int property.
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert(row["ShopCode"], 0);
                model.GroupEnumItemCode = row["GroupEnumItemCode"].ToString();
                model.DefaultStoreHouseEnumItemCode = row["DefaultStoreHouseEnumItemCode"].ToString();
                model.DefaultCashAndBankAccountCode = row["DefaultCashAndBankAccountCode"].ToString();
                model.HigherUserCode = row["HigherUserCode"].ToString();
                model.Acc4HigherUserCodes = row["Acc4HigherUserCodes"].ToString();
                model.ManageShopCodes = row["ManageShopCodes"].ToString();
                model.RoleCode = row["RoleCode"].ToString();
                model.RoleCodeExt2 = row["RoleCodeExt2"].ToString();
                model.RoleCodeExt3 = row["RoleCodeExt3"].ToString();
                // Same direct bool unbox as IsLock and IsLeave, with the same all-or-nothing
                // failure.
                model.IsInvolvedInProduce = (bool)row["IsInvolvedInProduce"];
                model.LoanAccountCode = row["LoanAccountCode"].ToString();
                // Direct int unbox: a bigint or DBNull column value throws and makes the method
                // return null.
                model.EMSUID = (int)row["EMSUID"];
                model.RelatedUserPieceWorkSpecCodes = row["RelatedUserPieceWorkSpecCodes"].ToString();
                model.ProduceUserChargeJobBillMaxNumber = (int)row["ProduceUserChargeJobBillMaxNumber"];
                model.IASUnitCode = row["IASUnitCode"].ToString();
                model.IASUnitName = row["IASUnitName"].ToString();
                // Reached only when every column above converted; a failure on any line skips this
                // return entirely.
                return model;
            }
            catch (Exception ex)
            {
                // Logs the failure under the tag "HRM_User.AE_GetModelInstance" and returns null,
                // so callers must check the result instead of catching an exception.
                ExceptionHelper.RecordException(ex, "HRM_User.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据查询DataTable实例化ArrayList
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>对象集(System.Collections.ArrayList)实例</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // An empty table gives an empty list, not null.
                ArrayList list = new ArrayList();
                // A null table makes table.Rows throw; that is caught below and gives a null
                // result.
                foreach (DataRow row in table.Rows)
                {
                    // The row overload returns null when a row fails, and that row is left
                    // out: a three-row table whose second row has a DBNull IsLock gives
                    // [model, model].
                    if (AE_GetModelInstance(row) is UserSimplified item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Only failures outside the per-row conversion reach here, since each row catches
                // its own; the list built so far is discarded.
                ExceptionHelper.RecordException(ex, "HRM_User.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 根据查询DataTable实例化System.Collections.Generic.IList<HRM_User>
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>对象集实例</returns>
        public static IList<UserSimplified> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload, but typed, so callers avoid casting; it
                // likewise leaves out rows that failed to convert.
                IList<UserSimplified> list = new List<UserSimplified>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UserSimplified item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Logged under its own tag so failures from the typed list can be told apart from
                // the ArrayList overload in the exception record.
                ExceptionHelper.RecordException(ex, "HRM_User.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion  
    }
}
