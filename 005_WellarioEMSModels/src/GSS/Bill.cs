/*
 * Bill header that owns its line items. Details holds the lines to save and Details2Delete the
 * lines to delete; both are untyped ArrayLists that must contain only BillDetail objects, because
 * the edit members cast every element. IsDirty, CommitEdit and CancelEdit extend the base edit
 * cycle to those lists. A bill counts as changed if the header, any pending deletion or any line
 * changed. Commit walks both lists before the header. Cancel restores the header first, then drops
 * new lines, cancels dirty ones, returns pending deletions that are not new to Details and empties
 * the deletion list.
 */
using System;
using System.Data;
using Wellario.Common.Utilities;
using System.Collections;
using Dalsalia.Data.Models.Attributes;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    public class Bill : Wellario.EMS.Models.GSS.VersionedModel
    {
        protected Int64 mShopCode;
        public Int64 ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }
        protected String mCode;
        public String Code
        {
            get { return mCode; }
            // Every assignment passes through StringEnhanced.ConvertToDBCCase, so reads return the
            // converted form. The constructor writes mCode directly and bypasses the conversion.
            set { mCode = StringEnhanced.ConvertToDBCCase(value); }
        }

        protected String mAcc4ChargeUserName;
        /// <summary>
        /// 获取或设置经办员的姓名
        /// </summary>
        public String Acc4ChargeUserName
        {
            get { return mAcc4ChargeUserName; }
            set { mAcc4ChargeUserName = value; }
        }

        protected String mAcc4CheckUserName;
        /// <summary>
        /// 获取或设置审核员的姓名
        /// </summary>
        public String Acc4CheckUserName
        {
            get { return mAcc4CheckUserName; }
            set { mAcc4CheckUserName = value; }
        }

        protected String mAcc4Sys4CreateUserName;
        /// <summary>
        /// 获取或设置填单员的姓名
        /// </summary>
        public String Acc4Sys4CreateUserName
        {
            get { return mAcc4Sys4CreateUserName; }
            set { mAcc4Sys4CreateUserName = value; }
        }


        protected String mAcc4Sys4LastUpdateUserName;
        /// <summary>
        /// 获取或设置最近保存单据的填单员姓名
        /// </summary>
        public String Acc4Sys4LastUpdateUserName
        {
            get { return mAcc4Sys4LastUpdateUserName; }
            set { mAcc4Sys4LastUpdateUserName = value; }
        }

        protected DateTime mBusiDate;
        ///<summary>
        /// 业务_单据_业务日期
        ///</summary>
        public DateTime BusiDate
        {
            get { return mBusiDate; }
            // Drops the time of day: a value at 14:30 is stored as midnight of the same day, so
            // BusiDate never carries a time part.
            set { mBusiDate = value.Date; }
        }

        /// <summary>
        /// CanDelete, CanUpdate, CheckUserCode, IsChecked, PrintCounter and Sys4CheckTime have
        /// getters only; they change only through their protected fields, from this class or a
        /// subclass.
        /// </summary>
        protected Boolean mCanDelete;
        ///<summary>
        /// 是否可以删除（系统判定的只读标）
        ///</summary>
        public Boolean CanDelete
        {
            get { return mCanDelete; }
        }

        protected Boolean mCanUpdate;
        ///<summary>
        /// 是否可以更新（系统判定的只读标）
        ///</summary>
        /// <remarks>
        /// 多门店联系模式下的额外只读标签
        /// </remarks>
        public Boolean CanUpdate
        {
            get { return mCanUpdate; }
        }

        protected String mChargeUserCode;
        ///<summary>
        /// 业务_单据_经办人代码
        ///</summary>
        public String ChargeUserCode
        {
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }


        protected String mCheckUserCode;
        ///<summary>
        /// 系统_单据_审核人代码
        ///</summary>
        public String CheckUserCode
        {
            get { return mCheckUserCode; }
        }

        protected Boolean mIsChecked;
        ///<summary>
        /// 系统_单据_是否已经审核（系统判定的只读标）
        ///</summary>
        public Boolean IsChecked
        {
            get { return mIsChecked; }
        }

        protected Boolean mIsMatchedByPaperBill;
        public Boolean IsMatchedByPaperBill
        {
            get { return mIsMatchedByPaperBill; }
            set { mIsMatchedByPaperBill = value; }
        }

        protected String mRemark;
        ///<summary>
        /// 业务_单据_备注
        ///</summary>
        public String Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }

        protected Int64 mPrintCounter;
        ///<summary>
        /// 系统_单据_打印计数器（系统判定的只读标）
        ///</summary>
        public Int64 PrintCounter
        {
            get { return mPrintCounter; }
        }

        protected String mSpecCode;
        ///<summary>
        /// xxx_单据_规格代码
        ///</summary>
        public String SpecCode
        {
            get { return mSpecCode; }
            set { mSpecCode = value; }
        }

        protected String mSys4CreateUserCode;
        ///<summary>
        /// xxx_系统_创建人代码
        ///</summary>
        public String Sys4CreateUserCode
        {
            get { return mSys4CreateUserCode; }
            set { mSys4CreateUserCode = value; }
        }


        protected String mSys4LastUpdateUserCode;
        ///<summary>
        /// xxx_系统_最后修改人代码
        ///</summary>
        public String Sys4LastUpdateUserCode
        {
            get { return mSys4LastUpdateUserCode; }
            set { mSys4LastUpdateUserCode = value; }
        }

        /// <summary>
        /// Initialised inline, so the list exists on both constructor paths. The setter accepts any
        /// ArrayList, and replacing the list discards the current lines without adding them to
        /// Details2Delete.
        /// </summary>
        protected ArrayList mDetails = new ArrayList();
        /// <summary>
        /// 明细集合
        /// </summary>
        /// <remarks>
        /// 当实体保存的时候，会触发这个集合里内容的保存
        /// </remarks>
        public ArrayList Details
        {
            get { return mDetails; }
            set { mDetails = value; }
        }

        /// <summary>
        /// Lines placed here are still committed by CommitEdit. Any entry here makes IsDirty true
        /// even when no line or header field changed.
        /// </summary>
        protected ArrayList mDetails2Delete = new ArrayList();
        /// <summary>
        /// 需要删除的明细集合
        /// 当实体保存的时候，会触发这个集合里内容的删除
        /// </summary>
        public ArrayList Details2Delete
        {
            get { return mDetails2Delete; }
            set { mDetails2Delete = value; }
        }

        protected Int32 mSys4CorporateStatus;
        public Int32 Sys4CorporateStatus
        {
            get { return mSys4CorporateStatus; }
            set { mSys4CorporateStatus = value; }
        }

        /// <summary>
        /// Stored as a String, empty on a new bill; IsChecked is kept as a separate flag.
        /// </summary>
        protected String mSys4CheckTime;
        /// <summary>
        /// 获取该单据的审核时间（只读属性）
        /// </summary>
        public String Sys4CheckTime
        {
            get { return mSys4CheckTime; }
        }

        protected String mEPAFileRootPath;

        /// <summary>
        /// 获取或设置附件位置
        /// </summary>
        public String EPAFileRootPath
        {
            get { return mEPAFileRootPath; }
            set { mEPAFileRootPath = value; }
        }
    
        public Bill()
            : base()
        {
            mShopCode = 0;
            mCode = String.Empty;
            mSpecCode = String.Empty;
            // New bills default to the current day with no time part, matching what the BusiDate
            // setter would store.
            mBusiDate = DateTime.Now.Date;

            // 以下两个为只读标签
            mCanDelete = true;
            mCanUpdate = true;

            mIsChecked = false; // 用来与Sys4CheckTime一起来判断

            mSys4CreateUserCode = String.Empty;
            mAcc4Sys4CreateUserName = String.Empty;

            mChargeUserCode = String.Empty;
            mAcc4ChargeUserName = String.Empty;

            mCheckUserCode = String.Empty;
            mAcc4CheckUserName = String.Empty;

            mSys4LastUpdateUserCode = String.Empty;
            mAcc4Sys4LastUpdateUserName = String.Empty;

            mSys4CheckTime = String.Empty;

            mIsMatchedByPaperBill = false;

            mRemark = String.Empty;

            mPrintCounter = 0;

            mEPAFileRootPath = String.Empty;
            mSys4CorporateStatus = 0;
        }

        /// <summary>
        /// Applies none of the defaults from the parameterless constructor; only the inline list
        /// initialisers run on this path.
        /// </summary>
        public Bill(IDataReader reader)
            : base(reader)
        { }

        /// <summary>
        /// 获取当前实体是否为脏市的标记（只读属性）
        /// </summary>
        /// <value></value>
        public override Boolean IsDirty
        {
            get
            {
                // Checks run from cheapest to costliest: header changes, then pending deletions,
                // then each line until one is dirty. A bill with no header change, no deletions
                // and no dirty lines is clean, including one with no lines at all.
                if (base.IsDirty)
                    return true;
                if (this.Details2Delete.Count > 0)
                    return true;
                // The foreach casts each element to BillDetail, so any other object in Details
                // throws InvalidCastException.
                foreach (BillDetail item in this.Details)
                    if (item.IsDirty)
                        return true;

                return false;
            }
        }

        /// <summary>
        /// 提交编辑，停止ApplyEdit和BeginEdit的功能
        /// </summary>
        /// <devdoc>
        /// 末尾必须执行保存状态的动作
        /// </devdoc>
        public override void CommitEdit()
        {
            // Lines in both lists are committed before base.CommitEdit runs on the header.
            foreach (BillDetail item in this.Details)
                item.CommitEdit();
            foreach (BillDetail item in this.Details2Delete)
                item.CommitEdit();

            // 必须引用到当前类自身
            base.CommitEdit();
        }

        /// <summary>
        /// 取消编辑，停止ApplyEdit和BeginEdit的功能，并且撤销当前对象的属性变化
        /// </summary>
        /// <devdoc>
        /// 在这段方法的末尾必须执行复原动作
        /// </devdoc>
        public override void CancelEdit()
        {
            // 首先还原当前类自身
            base.CancelEdit();

            // 还原子对象数据
            foreach (BillDetail item in this.Details.ToArray())
            {
                // The loop runs over a ToArray copy, so removing from mDetails inside it does not
                // break enumeration. A line added since editing began is removed outright rather
                // than cancelled.
                if (item.IsNew)
                {
                    this.mDetails.Remove(item);
                    continue;
                }
                // Existing lines are cancelled only when dirty; clean lines are left alone.
                if (item.IsDirty)
                    item.CancelEdit();
            }
            // Pending deletions are cancelled and returned to Details, then the list is cleared.
            foreach (BillDetail item in this.Details2Delete)
            {
                if (item.IsNew)
                    continue;
                if (item.IsDirty)
                    item.CancelEdit();
                this.mDetails.Add(item);
            }
            this.Details2Delete.Clear();
        }
    }

}
