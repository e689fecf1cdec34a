/*
 * A base form for editing one Info record, with a ribbon toolbox and a status bar. Present looks
 * up, through GFormMap.FindFormType and the shared mFormTypes dictionary, a form type for the
 * record's runtime type. It creates that form, hands it the record and shows it. OnLoad then fills
 * the screen through IFormInfo.OnFill with IsSystemFilling set, and adds any extra buttons that
 * IMoreTabButton.OnBuildMoreButtons supplies. DoInfoOperation handles new, save and delete through
 * the current remote proxy and raises the inserted, updated or deleted events; subclasses override
 * the virtual hooks or re-implement the interfaces.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;

using Wellario.EMS.Models;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore;

using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraBars;
using System.ComponentModel;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 系统信息基类（附带有“工具箱”、“状态栏”）
    /// </summary>
    public partial class FormInfo :Wellario.Common.WinForms4DXperience.DXFrm, IFormInfo, IMoreTabButton {
        /// <summary>
        /// 子界面类型集合
        /// </summary>
        private static System.Collections.Generic.IDictionary<string, System.Type> mFormTypes = new System.Collections.Generic.Dictionary<string, System.Type>();

        /// <summary>
        /// 操作数据类型
        /// </summary>
        protected bool IsSystemFilling;
        
        /// <summary>
        /// 当前配置的信息记录（注：必须配置有 数据来源）
        /// </summary>
        private Info mInfoItem;
        
        /// <summary>
        /// 当前配置的信息名称
        /// </summary>
        private string mInfoName;
        
        /// <summary>
        /// 当前配置的信息功能子界面类型
        /// </summary>
        private System.Type mFormType;
        
        /// <summary>
        /// 当前配置的信息功能子界面类型编号
        /// </summary>
        private int mFormTypeCode;
        
        /// <summary>
        /// 是否已经完成初始化动作
        /// </summary>
        private bool IsCompleteInit = false;

        /// <summary>
        /// 是否允许加载Shop列表
        /// </summary>
        private bool mIsAllowGetShopsOperations = false;

        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl rbbcnMain;
        private DevExpress.XtraBars.BarSubItem RBBN_BASE_OPS;
        private DevExpress.XtraBars.BarButtonItem BTN_GSS_OPS_CANCEL;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem BTN_GSS_OPS_NULLIFY;
        private DevExpress.XtraBars.BarButtonItem BTN_RBBP_OPS;
        private DevExpress.XtraBars.BarButtonItem Btn_Adt_OPS_QUERY;
        private DevExpress.XtraBars.BarButtonItem Btn_Adt_OPS_QUERY1;
        private DevExpress.XtraBars.BarButtonItem BTN_GSS_OPS_DEL;
        private DevExpress.XtraBars.BarButtonItem BTN_CODE_OPS_RELEASE;
        private DevExpress.XtraBars.BarButtonItem BTN_CODE_OPS_LOCK;
        private DevExpress.XtraBars.BarButtonItem BTN_RBBN_PRN_BARCODE;
        private DevExpress.XtraBars.BarButtonItem BTN_GSS_OPS_SAVE;
        private DevExpress.XtraBars.BarButtonItem BTN_RBBN_PRN_LABEL;
        private DevExpress.XtraBars.BarButtonItem BTN_RBBN_PRN_COSTLABEL;
        private DevExpress.XtraBars.BarButtonItem BTN_RBBN_SCAN_DOWNGRADE;
        private DevExpress.XtraBars.BarButtonItem BTN_RBBN_SCAN_UPGRADE;
        private DevExpress.XtraBars.BarButtonItem BTN_B2B_OPS_TODIST;
        private DevExpress.XtraBars.BarButtonItem BTN_RBBN_EXCEL_INFOS_IN;
        private DevExpress.XtraBars.Ribbon.RibbonPage RBPG_DETAIL;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBPGROUP_RBBP_OPS_E;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBPGROUP_GSS_OPS;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBPGRP_OPS_CMM;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBPG_FI_OPS_LOCK;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPage RBPG_SCAN;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBPG_SCAN_RELATION;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBPG_DETAIL_EXT;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBPG_OPS_PRN;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        /// <summary>
        /// Shows 新建 or 编辑 for the current record; FillInfo sets it.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem BarStaticItem_Status;
        private DevExpress.XtraBars.BarStaticItem BarStaticItem_PyCode;
        /// <summary>
        /// The caption behind StatusText, which DoInfoOperation uses to report results.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem BarStaticItem_OPS;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBPG_OPS_EXCEL;
        private DevExpress.XtraBars.BarButtonItem BTN_RBBN_IND_TREE;
        private DevExpress.XtraBars.BarButtonItem BTN_RBBN_IND_EXCEL_PRINT;

        /// <summary>
        /// 公开的添加信息操作事件
        /// </summary>
        public event EventHandler OnInfoInserted;
        
        /// <summary>
        /// 公开的修改信息操作事件
        /// </summary>
        public event EventHandler OnInfoUpdated;

        /// <summary>
        /// 公开的删除信息操作事件
        /// </summary>
        public event EventHandler OnInfoDeleted;

        /// <summary>
        /// Write-only; it sets the caption of the operation status item.
        /// </summary>
        protected string StatusText {
            set {
                this.BarStaticItem_OPS.Caption =value;
            }
        }

        /// <summary>
        /// 公开的信息名称，目前主要是为“工具箱”的标签项目放置信息
        /// </summary>
        [Description("业务实体名称")]
        public string InfoName {
            get { return mInfoName; }
            set { mInfoName = value; }
        }

        /// <summary>
        /// 公开的当前配置的信息记录（注：必须配置有 数据来源）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Info CurBaseInfo {
            // Replacing the record here does not refill the screen; FillInfo runs only on load and
            // after operations.
            get { return mInfoItem; }
            set { mInfoItem = value; }
        }

        /// <summary>
        /// 公开的当前配置的信息记录（注：必须配置有 数据来源）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Info CurInfoCoded {
            // Null whenever the current record has no Code.
            get {
                return IsCodedInfo(mInfoItem) ? mInfoItem : null;
            }
        }

        /// <summary>
        /// 公开的当前配置的信息记录（注：必须配置有 数据来源）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Info CurInfoNoneCode {
            // Null whenever the current record has a Code; at most one of the two
            // typed views is non-null, and both are null when no record is set.
            get {
                return mInfoItem != null && !IsCodedInfo(mInfoItem) ? mInfoItem : null;
            }
        }

        /// <summary>
        /// 带编码（有Code属性）的信息记录
        /// </summary>
        private static bool IsCodedInfo(Info info) {
            // Decided by reflection on the runtime type: any public property named Code counts,
            // whatever its type, and a null record is never coded.
            return info != null && info.GetType().GetProperty("Code") != null;
        }

        /// <summary>
        /// 设置是否允许插入
        /// </summary>
        /// <param name="isEnabledIns">True ----允许插入，False ----关闭插入</param>
        protected void EnableInsert(bool isEnabledIns) {
            // Only the button's Enabled state changes; DoInfoOperation itself does not check it.
            this.BTN_RBBP_OPS.Enabled =isEnabledIns;
        }

        /// <summary>
        /// 设置是否允许删除
        /// </summary>
        /// <param name="isEnabledDel">True ----允许删除，False ----关闭删除</param>
        protected void EnableDelete(bool isEnabledDel) {
            this.BTN_GSS_OPS_DEL.Enabled =isEnabledDel;
        }

        /// <summary>
        /// 设置是否允许提交
        /// </summary>
        /// <param name="isEnabledCmt">True ----允许提交，False ----关闭提交</param>
        protected void EnableCommit(bool isEnabledCmt) {
            this.BTN_GSS_OPS_SAVE.Enabled =isEnabledCmt;
        }

        /// <summary>
        /// 当按键被按下的事件
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// 接收到新增操作按钮的单击事件
        /// </summary>
        private void OnInfoAdd(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Operation codes: 0 creates a new record, 1 saves, and 2 deletes.
            DoInfoOperation(0);
        }

        /// <summary>
        /// 接收到编辑操作按钮的单击事件
        /// </summary>
        private void OnInfoEdit(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The edit button maps to 1, which is the save path.
            DoInfoOperation(1);
        }
        
        /// <summary>
        /// 接收到删除操作按钮的单击事件
        /// </summary>
        private void OnInfoDel(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DoInfoOperation(2);
        }
        
        private void OnQueryClick(object sender, EventArgs e) {
            
        }

        public FormInfo() {
            InitializeComponent();
        }

        /// <summary>
        /// 以信息记录类型所映射的信息界面呈现该记录
        /// </summary>
        /// <param name="info">信息记录（新建的或已加载的）</param>
        public static FormInfo Present(Info info) {
            // Every lookup gets the same static mFormTypes dictionary, so all FormInfo instances
            // share it.
            System.Type oType = GFormMap.FindFormType(mFormTypes, typeof(FormInfo), info.GetType());
            // With no mapped form, the user is told and null is returned, so callers must handle
            // null.
            if (oType == null) {
                MessageBox.Show("没有找到信息“" + info.GetType().Name + "”的界面", "信息");
                return null;
            }
            // The form type needs a public parameterless constructor for Activator.CreateInstance.
            FormInfo frm = (FormInfo)Activator.CreateInstance(oType);
            // The record is set before ShowForm, so it is already in place when OnLoad fills the
            // screen.
            frm.mInfoItem = info;
            GFormMap.ShowForm(frm);
            return frm;
        }

        /// <summary>
        /// 加载时把当前信息记录填入界面
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (this.DesignMode) return;
            mFormType = this.GetType();
            // InfoName is the fallback caption when the form has no text.
            if (string.IsNullOrEmpty(this.Text)) this.Text = mInfoName;
            // The record is shown first, then the history labels and extra buttons are added, and
            // only then is the form marked as initialised.
            FillInfo();
            ((IFormInfo)this).OnBuildInfoFlowHistoryLabels();
            BuildMoreButtons();
            IsCompleteInit = true;
        }

        /// <summary>
        /// 系统填充：由界面的OnFill把当前记录显示出来，填充期间IsSystemFilling为true
        /// </summary>
        private void FillInfo() {
            // Subclass change handlers can check IsSystemFilling to ignore changes made by their
            // own OnFill; finally resets the flag even if OnFill throws.
            IsSystemFilling = true;
            try {
                // With no record, OnFill is not called and the controls keep whatever they already
                // show.
                if (mInfoItem != null) ((IFormInfo)this).OnFill();
            }
            finally {
                IsSystemFilling = false;
            }
            // Delete is allowed only for a stored record; a null or new record disables it.
            EnableDelete(mInfoItem != null && !mInfoItem.IsNew);
            // For example, after a new record is saved, IsNew becomes false and the status changes
            // from 新建 to 编辑.
            this.BarStaticItem_Status.Caption = mInfoItem == null ? "" : (mInfoItem.IsNew ? "新建" : "编辑");
        }

        /// <summary>
        /// 信息操作：0---新建，1---保存（新建的记录插入，已有的记录更新），2---删除
        /// </summary>
        protected void DoInfoOperation(int operation) {
            // Every operation needs a current record, so with none even "new" does nothing; codes
            // other than 0, 1 and 2 fall through the switch with no effect.
            if (mInfoItem == null) return;
            // The proxy is read once per call; only save and delete use it.
            IRemoteProxy oProxy = Majordomo.CurRemoteProxy;
            switch (operation) {
                case 0:
                    // A blank record of the same runtime type replaces the current one without
                    // saving anything and without raising events; the type needs a public
                    // parameterless constructor.
                    mInfoItem = (Info)Activator.CreateInstance(mInfoItem.GetType());
                    FillInfo();
                    StatusText = "新建" + mInfoName;
                    break;
                case 1:
                    // If OnVerifying returns false, the save is cancelled with no status change.
                    if (!((IFormInfo)this).OnVerifying()) return;
                    // IsNew is captured before saving because the record is marked not-new
                    // afterwards, and the choice between the inserted and updated events depends
                    // on the original state.
                    bool isNew = mInfoItem.IsNew;
                    Dalsalia.Common.Interoperation.Result oSaved = oProxy.OnCommitSave(mInfoItem, isNew);
                    // On failure, the record is kept as it was and the server's explanation is
                    // shown in a box.
                    if (!oSaved.Succeed) {
                        StatusText = "保存失败";
                        MessageBox.Show(this, oSaved.ErrorExplanation, "保存失败");
                        return;
                    }
                    // If the server returns an Info, it replaces the local record; otherwise the
                    // local record is kept.
                    Info oBack = oSaved.Data as Info;
                    if (oBack != null) mInfoItem = oBack;
                    // SetIsNotNew and CommitEdit run on whichever record is current after that
                    // swap.
                    mInfoItem.SetIsNotNew();
                    mInfoItem.CommitEdit();
                    // The screen is refilled so it shows the saved record, and delete becomes
                    // enabled.
                    FillInfo();
                    StatusText = "保存成功";
                    // Exactly one of the inserted and updated events fires for each successful
                    // save.
                    if (isNew) {
                        if (OnInfoInserted != null) OnInfoInserted(this, EventArgs.Empty);
                    }
                    else if (OnInfoUpdated != null) OnInfoUpdated(this, EventArgs.Empty);
                    break;
                case 2:
                    // A record that was never saved cannot be deleted; the call returns without
                    // asking.
                    if (mInfoItem.IsNew) return;
                    // Only an answer of Yes goes on to delete.
                    if (MessageBox.Show(this, "确定删除当前" + mInfoName + "吗？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                    // Deletes by Id, naming the record's runtime type by its full name.
                    Dalsalia.Common.Interoperation.Result oDeleted = oProxy.OnCommitDelete(mInfoItem.GetType().FullName, "Id", mInfoItem.Id);
                    if (!oDeleted.Succeed) {
                        StatusText = "删除失败";
                        MessageBox.Show(this, oDeleted.ErrorExplanation, "删除失败");
                        return;
                    }
                    // The deleted event fires before Close, so subscribers still see this form
                    // open with its record.
                    if (OnInfoDeleted != null) OnInfoDeleted(this, EventArgs.Empty);
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// 把界面（IMoreTabButton）提供的更多按钮放入“工具箱”
        /// </summary>
        private void BuildMoreButtons() {
            // The cast reaches a subclass's re-implementation of the interface when one exists; a
            // null list adds nothing.
            System.Collections.ArrayList oItems = ((IMoreTabButton)this).OnBuildMoreButtons();
            if (oItems == null) return;
            // Each entry must be a MoreTabButtonItem; any other element makes the foreach cast
            // throw InvalidCastException.
            foreach (MoreTabButtonItem oItem in oItems) {
                BarButtonItem oButton = new BarButtonItem();
                oButton.Caption = oItem.Text;
                // The item is kept in Tag so that the click handler can hand it back to
                // OnResponseMoreButtons.
                oButton.Tag = oItem;
                oButton.ItemClick += new ItemClickEventHandler(this.OnMoreButtonClick);
                this.rbbcnMain.Items.Add(oButton);
                this.RBPG_DETAIL_EXT.ItemLinks.Add(oButton);
            }
        }

        /// <summary>
        /// The boolean returned by OnResponseMoreButtons is not used here.
        /// </summary>
        private void OnMoreButtonClick(object sender, ItemClickEventArgs e) {
            ((IMoreTabButton)this).OnResponseMoreButtons((MoreTabButtonItem)e.Item.Tag);
        }

        #region IFormInfo、IMoreTabButton 的缺省实现（界面重新实现接口时以界面的为准）
        public virtual void OnBuildInfoFlowHistoryLabels() {
        }

        public virtual void OnFill() {
        }

        /// <summary>
        /// By default every save is accepted.
        /// </summary>
        public virtual bool OnVerifying() {
            return true;
        }

        public virtual void OnPrint(grproLib.GridppReport report) {
        }

        public virtual string OnBuildEPAFileRootPath() {
            // By default the record builds the path; with no record the path is an empty string.
            return mInfoItem == null ? string.Empty : mInfoItem.OnBuildEPAFileRootPath();
        }

        public virtual void OnOpenEPADOC() {
        }

        /// <summary>
        /// Null means no extra buttons are added.
        /// </summary>
        public virtual System.Collections.ArrayList OnBuildMoreButtons() {
            return null;
        }

        public virtual bool OnResponseMoreButtons(MoreTabButtonItem moreTBI) {
            return false;
        }
        #endregion
    }
}
