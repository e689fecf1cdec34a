/*
 * Models a business document (bill): a header with shop, people, business date, check and print
 * state, plus a list of BillDetail rows and a list of rows waiting to be deleted. Edit tracking is
 * cascaded. DataHasChanged, DataEditBegin, DataEditEnd and DataEditCancel each combine the base
 * class's result with every row's result. DataEditReport adds sections for new, updated and
 * deleted rows after the header report. Details and Details2Delete are untyped ArrayLists, but
 * every loop casts their items to BillDetail, so only BillDetail instances may be stored there.
 * Virtual hooks give subclasses places to compute totals, attachment paths and titles.
 */
using Dalsalia.Data.Attributes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 单据
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class Bill : EMSModelEditable
    {
        protected int mShopCode = 0;/* 连锁门店 */
        protected string mAcc4ChargeUserName = string.Empty;/* 经手人员名称 */
        protected string mAcc4CheckUserName = string.Empty;/* 审核人员名称 */
        protected string mAcc4Sys4CreateUserName = string.Empty;/* 创建人员名称 */
        protected string mAcc4Sys4LastUpdateUserName = string.Empty;/* 最后操作人员名称 */
        protected bool mCanDelete = true;/* 是否可删除 */
        protected bool mCanUpdate = true;/* 是否可以更新 */
        protected string mChargeUserCode = string.Empty;/* 经手人员编号 */
        protected string mCheckUserCode = string.Empty;/* 审核人员编号 */
        protected string mCode = string.Empty;/* 单据编号 */
        /// <summary>
        /// Has no initializer. The parameterless constructor sets it to today's date; the reader
        /// constructor does not set it itself.
        /// </summary>
        protected DateTime mBusiDate;/* 单据业务日期 */
        protected bool mIsChecked = false;/* 是否已经审核 */
        protected bool mIsMatchedByPaperBill = false;/* 已核单，在盘点单据中使用 */
        protected string mRemark = string.Empty;/* 说明备注 */
        protected short mPrintCounter = 0;/* 打印次数 */
        protected string mSys4CreateUserCode = string.Empty;/* 创建人员编号 */
        protected string mSys4LastUpdateUserCode = string.Empty;/* 最后更新人员编号 */
        /// <summary>
        /// Kept as a string, unlike BusiDate and the inherited Sys4CreateTime, which are DateTime
        /// values.
        /// </summary>
        protected string mSys4CheckTime = string.Empty;/* 审核时间 */
        protected string mEPAFileRootPath = string.Empty;//附件
        protected int mSys4CorporateStatus = 0;//连锁总控状态
        protected string mSys4ProduceBancCiCode = string.Empty;//生产班次编号
        protected string mSys4ProduceBancCiName = string.Empty;//生产班次名称
        protected string mSys4ProduceGroupId = string.Empty;//生产分组编号
        protected string mSys4ProduceGroupName = string.Empty;//生产分组名称


        /// <summary>
        /// Rows of the bill. Each loop below casts every entry to BillDetail, so an entry of any
        /// other type throws InvalidCastException.
        /// </summary>
        protected ArrayList mDetails = new ArrayList();/* 明细 */
        /// <summary>
        /// Rows taken off the bill but not yet committed. A non-empty list alone makes
        /// DataHasChanged true, and DataEditCancel empties it.
        /// </summary>
        protected ArrayList mDetails2Delete = new ArrayList();

        public Bill()
        {
            // Date drops the time part, matching what the BusiDate setter stores.
            mBusiDate = System.DateTime.Now.Date;
        }

        /// <summary>
        /// Sets nothing itself; apart from the field initializers, the values depend on the base
        /// reader constructor.
        /// </summary>
        public Bill(System.Data.IDataReader reader) : base(reader)
        {
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        [EMSModelEditControl4YTCmbShops(IsContainEmpty = false, IsOnlyCurrentUserSelfManaged =false)]
        public int ShopCode
        {
            // The attributes make the shop required and not editable on update, and the shop combo
            // offers no empty entry.
            get { return mShopCode; }
            set { mShopCode = value; }
        }
        /// <summary>
        /// 经手人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经手人员名称")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "", DataLength = 100)]
        public string Acc4ChargeUserName
        {
            get { return mAcc4ChargeUserName; }
            set { mAcc4ChargeUserName = value; }
        }
        /// <summary>
        /// 审核人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审核人员名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenInsert = true, ALL_IsNotAllowEditWhenUpdate = true)]
        [EMSModelEditControl4DXTextEdit]
        public string Acc4CheckUserName
        {
            // Marked not editable on insert and on update, the same as CheckUserCode.
            get { return mAcc4CheckUserName; }
            set { mAcc4CheckUserName = value; }
        }
        /// <summary>
        /// 创建人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "创建人员名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4Sys4CreateUserName
        {
            get { return mAcc4Sys4CreateUserName; }
            set { mAcc4Sys4CreateUserName = value; }
        }
        /// <summary>
        /// 最后操作人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "最后操作人员名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4Sys4LastUpdateUserName
        {
            get { return mAcc4Sys4LastUpdateUserName; }
            set { mAcc4Sys4LastUpdateUserName = value; }
        }
        /// <summary>
        /// 是否可以更新
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否可以更新")]
        [ModelPropertyData(DefaultValue = true)]
        public bool CanUpdate
        {
            get { return mCanUpdate; }
            set { mCanUpdate = value; }
        }
        /// <summary>
        /// 打印次数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "打印次数")]
        [ModelPropertyData(DefaultValue = 0)]
        public short PrintCounter
        {
            get { return mPrintCounter; }
            set { mPrintCounter = value; }
        }
        /// <summary>
        /// 是否可以删除
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否可以删除")]
        [ModelPropertyData(DefaultValue = true)]
        public bool CanDelete
        {
            get { return mCanDelete; }
            set { mCanDelete = value; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审核时间")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "" )]
        public string Sys4CheckTime
        {
            get { return mSys4CheckTime; }
            set { mSys4CheckTime = value; }
        }


        /// <summary>
        /// 附件根路径
        /// </summary>
        [ModelPropertyCommon(ChinaName = "附件路径")]
        [ModelPropertyData(DefaultValue = "")]
        public string EPAFileRootPath
        {
            get { return mEPAFileRootPath; }
            set { mEPAFileRootPath = value; }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "单据编号")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "", IsPrimaryKey = true)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string Code
        {
            // Declared as a primary key alongside the inherited Id. It carries the same two-digit
            // shop-code join flag as BillDetail.ParentBillCode.
            get { return mCode; }
            set { mCode = value; }
        }
        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务日期")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Date()]
        public DateTime BusiDate
        {
            get { return mBusiDate; }
            // Truncates to the date, so a value of 14:30 on some day is stored as 00:00 of that
            // same day.
            set { mBusiDate = value.Date; }
        }
        /// <summary>
        /// 已经审核
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否已经审核")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsChecked
        {
            get { return mIsChecked; }
            set { mIsChecked = value; }
        }
        /// <summary>
        /// 已核单，在盘点单据中使用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否已核单")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsMatchedByPaperBill
        {
            get { return mIsMatchedByPaperBill; }
            set { mIsMatchedByPaperBill = value; }
        }
        /// <summary>
        /// 经手人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经手人员编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = " [IsChecked]='0' ", Reason4NotAllowedDelete = "尚有未审核的业务单据以当前用户为“经手人员”")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = false, IsExcludedLeavedUser = true, IsExcludeLockedUser = true, IsOnlyCurrentShop = true, Extend_PropertyName_UserName = "Acc4ChargeUserName")]
        public string ChargeUserCode
        {
            // The delete-check attribute ties this code to HRM_User with the condition
            // [IsChecked]='0'. The user combo excludes left and locked users, is limited to the
            // current shop, and names Acc4ChargeUserName as its user-name property.
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }
        /// <summary>
        /// 审核人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审核人员编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenInsert = true, ALL_IsNotAllowEditWhenUpdate = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string CheckUserCode
        {
            // Locked against editing like Acc4CheckUserName, and linked to HRM_User for reference
            // updates and the shop-code prefix on join.
            get { return mCheckUserCode; }
            set { mCheckUserCode = value; }
        }
        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        [EMSModelEditControl4DXTextEdit()]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        /// <summary>
        /// 创建人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "创建人员编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Sys4CreateUserCode
        {
            get { return mSys4CreateUserCode; }
            set { mSys4CreateUserCode = value; }
        }
        /// <summary>
        /// 最后更新人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "最后更新人员编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Sys4LastUpdateUserCode
        {
            get { return mSys4LastUpdateUserCode; }
            set { mSys4LastUpdateUserCode = value; }
        }
        /// <summary>
        /// 连锁总控状态
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁总控状态")]
        [ModelPropertyData(DefaultValue = 0)]
        public int Sys4CorporateStatus
        {
            get { return mSys4CorporateStatus; }
            set { mSys4CorporateStatus = value; }
        }
        /// <summary>
        /// 生产班次编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "生产班组编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Sys4ProduceBancCiCode
        {
            get { return mSys4ProduceBancCiCode; }
            set { mSys4ProduceBancCiCode = value; }
        }

        /// <summary>
        /// 生产班次名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "生产班组名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Sys4ProduceBancCiName
        {
            get { return mSys4ProduceBancCiName; }
            set { mSys4ProduceBancCiName = value; }
        }

        /// <summary>
        /// 生产分组名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "生产分组名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Sys4ProduceGroupName
        {
            get { return mSys4ProduceGroupName; }
            set { mSys4ProduceGroupName = value; }
        }
        /// <summary>
        /// 生产分组编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "生产分组编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Sys4ProduceGroupId
        {
            get { return mSys4ProduceGroupId; }
            set { mSys4ProduceGroupId = value; }
        }
        /// <summary>
        /// Returns the live list, not a copy, and the setter replaces it outright. Assigning null
        /// would make every foreach over Details throw NullReferenceException.
        /// </summary>
        public ArrayList Details
        {
            get { return mDetails; }
            set { mDetails = value; }
        }

        public ArrayList Details2Delete
        {
            get { return mDetails2Delete; }
            set { mDetails2Delete = value; }
        }

        public override bool DataHasChanged()
        {
            // Checks the header through the base class first, then any pending deletion, then each
            // row, and returns at the first sign of a change.
            if (base.DataHasChanged())
                return true;
            else if (this.Details2Delete.Count > 0)
                return true;
            else
                foreach (BillDetail detail in this.Details)
                {
                    if (detail.DataHasChanged())
                        return true;
                }
            // Reached only when the header, the deletion queue and every row are unchanged, which
            // includes the case of an empty Details list.
            return false;
        }

        public override bool DataEditBegin()
        {
            // Rows are begun before the header. The first row that returns false stops the loop,
            // so base.DataEditBegin runs only if every row succeeded.
            foreach (BillDetail detail in this.Details)
            {
                if (!detail.DataEditBegin())
                    return false;
            }

            return base.DataEditBegin();
        }

        public override bool DataEditEnd()
        {
            // Ends the remaining rows and then the rows queued for deletion, both before the
            // header. A false from any row stops the chain before base.DataEditEnd is called.
            foreach (BillDetail detail in this.Details)
            {
                if (!detail.DataEditEnd())
                    return false;
            }
            foreach (BillDetail detail in this.Details2Delete)
            {
                if (!detail.DataEditEnd())
                    return false;
            }
            return base.DataEditEnd();
        }

        public override bool DataEditCancel()
        {
            // The header is cancelled first. If that fails, no row is touched and Details2Delete
            // keeps its entries.
            if (!base.DataEditCancel())
            {
                return false;
            }

            bool isRemoved;
            // Removing from an ArrayList inside foreach throws InvalidOperationException. So each
            // removal breaks out of the loop, and the do-while rescans until a pass removes
            // nothing. Example: rows [saved, newA, newB] take three passes: the first removes
            // newA, the second removes newB, and the third finds nothing to remove.
            do
            {
                isRemoved = false;
                foreach (BillDetail detail in this.Details)
                {
                    if (detail.IsNew)
                    {
                        this.mDetails.Remove(detail);
                        isRemoved = true;
                        break;
                    }

                    // Existing rows that changed are rolled back one at a time. A failed rollback
                    // returns false at once, and later rows and Details2Delete are left as they
                    // are.
                    if (detail.DataHasChanged())
                    {
                        if (!detail.DataEditCancel())
                        {
                            return false;
                        }
                    }
                }
            } while (isRemoved);
            // Queued deletions are only dropped from the queue; they are not put back into
            // Details.
            this.Details2Delete.Clear();

            return true;
        }

        public override string DataEditReport(bool isIncludeKeyPropertyInfo = false)
        {
            // An unchanged bill yields an empty report, not even the header report.
            if (!this.DataHasChanged())
                return string.Empty;
            try
            {
                string ret = base.DataEditReport(isIncludeKeyPropertyInfo);

                StringBuilder sbDetails = new StringBuilder();
                // Only rows whose Ready4Commit is true are described. Each non-empty row report
                // gets a new or update heading chosen by IsNew.
                foreach (BillDetail detail in this.Details)
                {
                    if (!detail.Ready4Commit)
                        continue;

                    string detailEditReport = detail.DataEditReport(false);
                    if (!string.IsNullOrEmpty(detailEditReport))
                    {
                        if (detail.IsNew)
                        {
                            sbDetails.AppendLine("【——明细（新增）——】");
                        }
                        else
                        {
                            sbDetails.AppendLine("【——明细（更新）——】");
                        }
                        sbDetails.AppendLine(detailEditReport);
                    }
                }
                // The details section is appended after a CRLF only when at least one row produced
                // text.
                if (sbDetails.Length > 0)
                    ret = ret + "\r\n" + sbDetails.ToString();

                StringBuilder sbDetails2Delete = new StringBuilder();
                foreach (BillDetail detail in this.Details2Delete)
                {
                    // Rows that were still new were never stored, so deleting them is not
                    // reported.
                    if (detail.IsNew)
                        continue;

                    sbDetails2Delete.AppendLine("【——明细（删除）——】");
                    // Deleted rows are described with DataInfoReport instead of DataEditReport.
                    sbDetails2Delete.AppendLine(detail.DataInfoReport());
                }
                if (sbDetails2Delete.Length > 0)
                    ret = ret + "\r\n" + sbDetails2Delete.ToString();

                return ret;
            }
            catch
            {
                // Any exception in the try block, including one from the row reports, falls back
                // to the header report alone.
                return base.DataEditReport(isIncludeKeyPropertyInfo);
            }
        }

        /// <summary>
        /// Counts rows whose Ready4Commit is true. With BillDetail's default of true, the count
        /// equals Details.Count.
        /// </summary>
        public int CountDetailsReady4CommitCount()
        {
            int ret = 0;

            foreach (BillDetail billDetail in this.Details)
            {
                if (billDetail.Ready4Commit)
                    ret += 1;
            }

            return ret;
        }

        /// <summary>
        /// Allows a new row only on an unchecked, updatable bill whose existing rows are all ready
        /// to commit. An empty Details list passes this check.
        /// </summary>
        public virtual bool OnNewDetail()
        {
            if (this.IsChecked)//已经审核的就不可新增
                return false;
            if (!this.CanUpdate)//标记为不可修改的就不可新增
                return false;
            foreach (BillDetail billDetail in this.Details)
            {
                if(!billDetail.Ready4Commit)
                    return false; //存在没有进入准备提交状态的行项目时不可自动增加一行
            }

            return true;
        }

        /// <summary>
        /// Empty hook for subclasses; the base bill computes nothing here.
        /// </summary>
        public virtual void OnCompute()
        {

        }
        /// <summary>
        /// Returns an empty string unless a subclass overrides it.
        /// </summary>
        public virtual string OnBuildEPAFileRootPath()
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns an empty string unless a subclass overrides it.
        /// </summary>
        public virtual string OnBuildUserFocusItemTilte()
        {
            return string.Empty;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The clone shares the same Details and
        /// Details2Delete ArrayList instances, so adding or removing rows on one also shows on the
        /// other.
        /// </summary>
        public Object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
