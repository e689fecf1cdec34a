/*
 * A base form for bills. Present finds the form type mapped to a bill's runtime type, creates that
 * form with the bill attached and shows it; OnLoad then fills it and adds any extra ribbon
 * buttons. Derived forms supply display, validation and extra buttons through the IFormBill and
 * IMoreTabButton members, which are virtual here with permissive defaults. Save, check,
 * anti-check, delete, refresh and previous or next all go through the remote proxy, report the
 * outcome, take any returned copy as mCurBill, refill the form and raise the matching event.
 * Printing prints an image of the form taken from the screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Wellario.Common.Utilities;
using Dalsalia.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;
using Dalsalia.Data.Models;

using Wellario.EMS.BusiWinForms.BaseComponents;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PPM;
using Bill = Wellario.EMS.Models.Bill;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>单据窗体</summary>
    public partial class FormBill : DXFrm, IFormBill, IMoreTabButton
    {
        #region ======【常量】======

        #endregion

        #region ======【静态字段】======

        /// <summary>原始数据窗体类型--四维表</summary>
        private static IDictionary<string, Type> mFormTypes = new Dictionary<string, Type>();

        #endregion

        #region ======【填充字段】======

        /// <summary>是否是系统填充数据状态</summary>
        protected bool IsSystemFilling = false;

        /// <summary>目前所关联的单据</summary>
        private Bill mCurBill = null;

        /// <summary>审核后是否关闭</summary>
        private bool mIsCloseAfterCheck;

        private int mCurBillIndex;
        #endregion

        #region ======【动态按钮】======

        /// <summary>频繁按钮起始索引</summary>
        private int mMoreButtonsStartIndex = 0;

        /// <summary>小字号字体</summary>
        private Font mSmallFont = new Font("微软雅黑", 7.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        /// <summary>红字号字体</summary>
        private Font mRedFont = new Font("微软雅黑", 7.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)), true);

        #endregion

        #region ======【事件】======

        /// <summary>单据新增事件</summary>
        public event EventHandler<FormBillOnBillOperateEventArgs> OnBillInserted;

        /// <summary>单据修改事件</summary>
        public event EventHandler<FormBillOnBillOperateEventArgs> OnBillUpdated;

        /// <summary>单据删除事件</summary>
        public event EventHandler<FormBillOnBillOperateEventArgs> OnBillDeleted;

        /// <summary>单据审核事件</summary>
        public event EventHandler<FormBillOnBillOperateEventArgs> OnBillChecked;

        /// <summary>单据逆审事件</summary>
        public event EventHandler<FormBillOnBillOperateEventArgs> OnBillAntiChecked;

        /// <summary>由其他程序发起新建时的事件</summary>
        public event EventHandler OnNewingByOtherPrograme;

        #endregion

        #region ======【方法】======

        #endregion

        #region ======【属性】======

        /// <summary>
        /// 审核后是否关闭
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public bool IsCloseAfterCheck
        {
            get { return this.mIsCloseAfterCheck; }
            set { this.mIsCloseAfterCheck = value; }
        }

        /// <summary>
        /// 目前所关联的单据--以供特定场合的引用
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual Bill CurBill
        {
            // Setting CurBill only swaps the reference; the screen is not refilled until FillBill
            // runs, as it does in OnLoad and after each Do operation.
            get { return this.mCurBill; }
            set { this.mCurBill = value; }
        }

        /// <summary>
        /// 频繁按钮起始索引
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        protected int MoreButtonsStartIndex
        {
            get { return this.mMoreButtonsStartIndex; }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public bool IsCurBillCanUpdateEx
        {
            // A get-only auto property with no initializer, so it reads false unless a constructor
            // assigns it.
            get;
        }
        #endregion

        #region ======【单据主题】======

        private BillSpec mBillSpec = null;

        private bool mIsBillSpecLoaded;

        public bool mDebug_IsIgnorOptionForm;

        private bool mIsNewingByOtherPrograme;

        private int mNewingCount;

        public BillSpec BillSpec
        {
            get { return this.mBillSpec; }
            set { this.mBillSpec = value; }
        }
        #endregion

        #region ======【普通方法】======

        public FormBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 以单据类型所映射的单据窗体呈现该单据
        /// </summary>
        /// <param name="bill">单据（新建的或已加载的）</param>
        public static FormBill Present(Bill bill)
        {
            // The map is searched with the bill's runtime type in mFormTypes, one table shared by
            // every FormBill; when no form type is found a message is shown and null is returned,
            // so callers must check for null.
            Type vType = GFormMap.FindFormType(mFormTypes, typeof(FormBill), bill.GetType());
            if (vType == null)
            {
                MessageBox.Show("没有找到单据“" + bill.GetType().Name + "”的窗体", "单据");
                return null;
            }
            FormBill vForm = (FormBill)Activator.CreateInstance(vType);
            // The bill is attached before ShowForm so that it is already in place when OnLoad
            // fills the form.
            vForm.mCurBill = bill;
            GFormMap.ShowForm(vForm);
            return vForm;
        }

        /// <summary>加载时把当前单据填入界面</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, filling and the extra buttons are skipped.
            if (this.DesignMode) return;
            FillBill();
            BuildMoreButtons();
        }

        /// <summary>系统填充：由窗体的OnFill把当前单据显示出来，并按单据状态调整按钮</summary>
        private void FillBill()
        {
            // IsSystemFilling is true only while OnFill runs, so derived change handlers can tell
            // filling from user edits; finally resets it even when OnFill throws.
            IsSystemFilling = true;
            try
            {
                if (mCurBill != null) ((IFormBill)this).OnFill();
            }
            finally
            {
                IsSystemFilling = false;
            }
            // barButtonItem3 and barButtonItem8 are enabled only for a saved, unchecked bill; a
            // new bill, a checked bill or no bill disables both.
            bool vIsSaved = mCurBill != null && !mCurBill.IsNew;
            bool vIsChecked = vIsSaved && mCurBill.IsChecked;
            barButtonItem3.Enabled = vIsSaved && !vIsChecked;
            barButtonItem8.Enabled = vIsSaved && !vIsChecked;
            // The status caption is empty with no bill, "新建" for a new one, "已审核" for a checked
            // one, and otherwise the bill's Code.
            barStaticItem1.Caption = mCurBill == null ? "" : (mCurBill.IsNew ? "新建" : (vIsChecked ? "已审核" : mCurBill.Code));
        }

        /// <summary>操作结果提示：成功时显示在状态栏，失败时弹出原因</summary>
        private bool ShowResult(Result result, string operation)
        {
            // Writes the operation name plus success or failure to barStaticItem2, adds a message
            // box only on failure, and returns Succeed so that callers can stop early.
            barStaticItem2.Caption = operation + (result.Succeed ? "成功" : "失败");
            if (!result.Succeed)
                MessageBox.Show(this, result.ErrorExplanation, operation + "失败");
            return result.Succeed;
        }

        private void RaiseBillEvent(EventHandler<FormBillOnBillOperateEventArgs> handler)
        {
            // A new args object is built for each raise, carrying mCurBill as it is at that
            // moment; with no subscribers nothing happens.
            if (handler != null) handler(this, new FormBillOnBillOperateEventArgs(mCurBill));
        }

        /// <summary>新建同类单据</summary>
        protected void DoBillNew()
        {
            if (mCurBill == null) return;
            // The replacement is a fresh instance of the same runtime type made through its
            // parameterless constructor; with no current bill there is no type to copy, so nothing
            // happens, and the old bill is dropped unsaved.
            mCurBill = (Bill)Activator.CreateInstance(mCurBill.GetType());
            FillBill();
        }

        /// <summary>从服务器重新加载当前单据</summary>
        protected void DoBillRefresh()
        {
            // A new bill has nothing stored to reload.
            if (mCurBill == null || mCurBill.IsNew) return;
            Result vResult = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnLoad(mCurBill.GetType().FullName, mCurBill.Id);
            if (!ShowResult(vResult, "刷新")) return;
            Bill vBill = vResult.Data as Bill;
            // If the result data is not a Bill, the current object is kept, yet the form is still
            // refilled.
            if (vBill != null) mCurBill = vBill;
            FillBill();
        }

        /// <summary>
        /// 提交单据：0---暂存，1---提交，2---提交后审核；已审核的单据不能再保存（由“审核后修改单据”撤销审核后修正）：
        /// 窗体所持的副本或数据库中的单据已审核时都不保存，审核状态只由审核和“审核后修改单据”改变
        /// </summary>
        protected void DoBillCommit(int commitMode)
        {
            if (mCurBill == null) return;
            // An existing bill is refused if the local copy shows it checked or, failing that, if
            // a server reload shows it checked, which catches checks made elsewhere; new bills
            // skip both tests.
            if (!mCurBill.IsNew && (mCurBill.IsChecked || IsStoredBillChecked()))
            {
                MessageBox.Show(this, "单据已审核，不能修改；请由“审核后修改单据”撤销审核后修正", "保存");
                return;
            }
            // Derived validation runs before any server call and can cancel the save by returning
            // false.
            if (!((IFormBill)this).OnSaveVerifying()) return;
            // IsNew is captured before the save because SetIsNotNew clears it; the captured value
            // chooses between the inserted and updated events.
            bool vIsNew = mCurBill.IsNew;
            Result vResult = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnCommitSave(mCurBill, vIsNew);
            if (!ShowResult(vResult, "保存")) return;
            Bill vBack = vResult.Data as Bill;
            // A returned Bill replaces the local object; otherwise the local object itself is
            // marked saved and its edits committed.
            if (vBack != null) mCurBill = vBack;
            mCurBill.SetIsNotNew();
            mCurBill.CommitEdit();
            FillBill();
            RaiseBillEvent(vIsNew ? OnBillInserted : OnBillUpdated);
            // Mode 2 chains a check after a successful save; modes 0 and 1 take the same path in
            // this method.
            if (commitMode == 2) DoBillCheck(false);
        }

        /// <summary>数据库中的当前单据是否已审核（可能由其他窗体或用户审核）</summary>
        private bool IsStoredBillChecked()
        {
            // A failed load, or data that is not a Bill, counts as not checked, so the calling
            // operation goes ahead.
            Result vStored = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnLoad(mCurBill.GetType().FullName, mCurBill.Id);
            Bill vStoredBill = vStored.Succeed ? vStored.Data as Bill : null;
            return vStoredBill != null && vStoredBill.IsChecked;
        }

        /// <summary>
        /// 审核单据（isAntiCheck为true时逆审）
        /// </summary>
        protected void DoBillCheck(bool isAntiCheck)
        {
            if (mCurBill == null) return;
            // Only a stored bill can be checked, since the server call names it by Code.
            if (mCurBill.IsNew)
            {
                MessageBox.Show(this, "请先保存单据", "审核");
                return;
            }
            IFormBill vForm = this;
            // The verification hook follows the direction, OnAntiCheckVerifying or
            // OnCheckVerifying; false cancels without a message.
            if (!(isAntiCheck ? vForm.OnAntiCheckVerifying() : vForm.OnCheckVerifying())) return;
            IRemoteProxy vProxy = Majordomo.CurRemoteProxy;
            string vType = mCurBill.GetType().FullName;
            // Check and anti-check identify the bill by type name and Code, whereas load and
            // delete use Id.
            Result vResult = isAntiCheck ? vProxy.OnCommitAntiCheck(vType, mCurBill.Code) : vProxy.OnCommitCheck(vType, mCurBill.Code);
            if (!ShowResult(vResult, isAntiCheck ? "逆审" : "审核")) return;
            Bill vChecked = vResult.Data as Bill;
            // Without a returned bill, the local flag is set to the new state so that FillBill
            // shows it.
            if (vChecked != null) mCurBill = vChecked;
            else mCurBill.IsChecked = !isAntiCheck;
            FillBill();
            RaiseBillEvent(isAntiCheck ? OnBillAntiChecked : OnBillChecked);
            // Only a successful check closes the form, and only when IsCloseAfterCheck is set; an
            // anti-check never closes it.
            if (!isAntiCheck && mIsCloseAfterCheck) this.Close();
        }

        /// <summary>删除当前单据：数据库中的单据已审核时（可能由其他窗体或用户审核）不删除</summary>
        protected void DoBillDelete()
        {
            if (mCurBill == null || mCurBill.IsNew) return;
            // Only the stored state is tested here, not the local IsChecked flag that DoBillCommit
            // also looks at.
            if (IsStoredBillChecked())
            {
                MessageBox.Show(this, "单据已审核，不能删除；请由“审核后修改单据”撤销审核后删除", "删除");
                return;
            }
            // Any answer other than Yes cancels before the server is asked.
            if (MessageBox.Show(this, "确定删除单据" + mCurBill.Code + "吗？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Result vResult = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnCommitDelete(mCurBill.GetType().FullName, "Id", mCurBill.Id);
            if (!ShowResult(vResult, "删除")) return;
            // OnBillDeleted is raised before Close, while the form and mCurBill still exist.
            RaiseBillEvent(OnBillDeleted);
            this.Close();
        }

        /// <summary>加载前一张单据（按创建时间）</summary>
        protected void DoBillLoadPrevious()
        {
            DoBillLoadAnother(-1, "已经是第一张单据");
        }

        /// <summary>加载后一张单据（按创建时间）</summary>
        protected void DoBillLoadNext()
        {
            DoBillLoadAnother(1, "已经是最后一张单据");
        }

        private void DoBillLoadAnother(int position, string noneText)
        {
            if (mCurBill == null) return;
            // Asks the server for the neighbouring bill of the same type ordered by
            // Sys4CreateTime, passing the current time and Code; position -1 means previous and 1
            // means next.
            Result vResult = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnLoadAnotherBill(mCurBill.GetType().FullName, position, mCurBill.Sys4CreateTime, mCurBill.Code, "", "Sys4CreateTime");
            Bill vBill = vResult.Succeed ? vResult.Data as Bill : null;
            if (vBill == null)
            {
                // Success without a bill means there is no neighbour, so noneText goes to the
                // status bar; a failure shows the server error; the current bill stays either way.
                barStaticItem2.Caption = vResult.Succeed ? noneText : vResult.ErrorExplanation;
                return;
            }
            mCurBill = vBill;
            FillBill();
        }

        /// <summary>单据打印（打印当前界面）</summary>
        protected void DoBillPrint()
        {
            mDoBillPrintView();
        }

        /// <summary>重新打印当前单据：不预览，直接送到缺省打印机</summary>
        protected void BillReprint()
        {
            if (mCurBill == null) return;
            // Prints at once on the printer and with the copies chosen by mBuildBillPrintDocument,
            // without a preview.
            mBuildBillPrintDocument().Print();
        }

        /// <summary>普通的单据打印：预览并打印当前界面的图像</summary>
        private void mDoBillPrintView()
        {
            if (mCurBill == null) return;
            using (PrintPreviewDialog vPreview = new PrintPreviewDialog())
            {
                vPreview.Document = mBuildBillPrintDocument();
                // Mono 的预览窗口的打印按钮（标记为 0）不打印，预览后文档仍由预览的控制器打印：按下时由标准控制器送到打印机
                foreach (Control vBar in vPreview.Controls)
                    if (vBar is ToolBar) ((ToolBar)vBar).ButtonClick += delegate(object sender, ToolBarButtonClickEventArgs e)
                    {
                        if (!Equals(e.Button.Tag, 0)) return;
                        vPreview.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                        vPreview.Document.Print();
                    };
                // The preview is modal to this form and is disposed by the using block once
                // closed.
                vPreview.ShowDialog(this);
            }
        }

        /// <summary>窗体隐藏前屏幕上窗体的图像</summary>
        private Bitmap mPrintImage;

        /// <summary>隐藏前留下窗体在屏幕上的图像：有的单据（如现金收款）先隐藏窗体再重新打印</summary>
        protected override void SetVisibleCore(bool value)
        {
            // Captures only on a change from visible to hidden, so mPrintImage keeps the last
            // image seen on screen until the next hide.
            if (!value && Visible) mPrintImage = mCaptureImage();
            base.SetVisibleCore(value);
        }

        /// <summary>屏幕上窗体工作区的图像，只取在屏幕内的部分（窗体不可见或全在屏幕外时为 null）：Mono 的 DrawToBitmap 不画子控件</summary>
        private Bitmap mCaptureImage()
        {
            // The client area in screen coordinates, clipped to the virtual screen; a form partly
            // off screen gives a smaller rectangle, and an invisible one gives an empty rectangle.
            Rectangle vOnScreen = Visible ? Rectangle.Intersect(RectangleToScreen(ClientRectangle), SystemInformation.VirtualScreen) : Rectangle.Empty;
            if (vOnScreen.Width <= 0 || vOnScreen.Height <= 0) return null;
            // DoEvents lets pending paint messages run, so the screen shows current content before
            // it is copied.
            Application.DoEvents();
            Bitmap vImage = new Bitmap(ClientSize.Width, ClientSize.Height);
            // The copy lands at the same client position it occupies on screen: if the left 100
            // pixels are off screen, copying starts at client x 100 and that strip stays blank.
            using (Graphics g = Graphics.FromImage(vImage)) g.CopyFromScreen(vOnScreen.Location, PointToClient(vOnScreen.Location), vOnScreen.Size);
            return vImage;
        }

        /// <summary>当前界面的图像作为打印文档（文档名为单据编号）</summary>
        private System.Drawing.Printing.PrintDocument mBuildBillPrintDocument()
        {
            // Tries a fresh capture first, then the image saved at hide time, and only then
            // DrawToBitmap of the whole form.
            Bitmap vImage = mCaptureImage() ?? mPrintImage;
            if (vImage == null)
            {
                vImage = new Bitmap(this.Width, this.Height);
                this.DrawToBitmap(vImage, new Rectangle(0, 0, this.Width, this.Height));
            }
            System.Drawing.Printing.PrintDocument vDocument = new System.Drawing.Printing.PrintDocument();
            // Needs a current bill; both callers return early when mCurBill is null.
            vDocument.DocumentName = mCurBill.Code;
            // 单据的打印样式（编号为单据类型的编号）指定的打印机（未安装时用缺省打印机）与份数；未指定时用缺省打印机打一份
            PrintSpec vSpec;
            // Print specs are looked up by the bill type's short Name.
            if (EMSBuffers.BDC.PrintSpecs.PrintSpecDics.TryGetValue(mCurBill.GetType().Name, out vSpec))
            {
                // The configured printer name must match an installed printer exactly; otherwise
                // the default printer stays selected.
                if (new ArrayList(System.Drawing.Printing.PrinterSettings.InstalledPrinters).Contains(vSpec.PrinterName)) vDocument.PrinterSettings.PrinterName = vSpec.PrinterName;
                // Copies stay at the default when the configured count is zero or less.
                if (vSpec.PrintSendCount > 0) vDocument.PrinterSettings.Copies = (short)vSpec.PrintSendCount;
            }
            vDocument.PrintPage += delegate(object sender, System.Drawing.Printing.PrintPageEventArgs e)
            {
                // 一个像素为 1/100 英寸，按页边距缩小（不放大）
                float vScale = Math.Min(1f, Math.Min((float)e.MarginBounds.Width / vImage.Width, (float)e.MarginBounds.Height / vImage.Height));
                e.Graphics.DrawImage(vImage, e.MarginBounds.X, e.MarginBounds.Y, vImage.Width * vScale, vImage.Height * vScale);
            };
            return vDocument;
        }

        /// <summary>把窗体（IMoreTabButton）提供的更多按钮放入工具条</summary>
        private void BuildMoreButtons()
        {
            ArrayList vItems = ((IMoreTabButton)this).OnBuildMoreButtons();
            // Null from OnBuildMoreButtons adds nothing and leaves MoreButtonsStartIndex at 0.
            if (vItems == null) return;
            // Records where the added items begin in ribbonControl1.Items.
            mMoreButtonsStartIndex = ribbonControl1.Items.Count;
            // Every list entry must be a MoreTabButtonItem; otherwise the foreach cast throws
            // InvalidCastException.
            foreach (MoreTabButtonItem vItem in vItems)
            {
                BarButtonItem vButton = new BarButtonItem();
                vButton.Caption = vItem.Text;
                // The item travels in Tag so that the one shared click handler can hand it back to
                // OnResponseMoreButtons.
                vButton.Tag = vItem;
                vButton.ItemClick += new ItemClickEventHandler(this.On_MoreButton_ItemClick);
                ribbonControl1.Items.Add(vButton);
                ribbonPageGroup11.ItemLinks.Add(vButton);
            }
        }

        private void On_MoreButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((IMoreTabButton)this).OnResponseMoreButtons((MoreTabButtonItem)e.Item.Tag);
        }

        #endregion

        #region ======【IFormBill、IMoreTabButton 的缺省实现（窗体重新实现接口时以窗体的为准）】======

        /// <summary>
        /// Does nothing by default; FillBill calls it only when a bill is set, with IsSystemFilling
        /// true.
        /// </summary>
        public virtual void OnFill()
        {
        }

        public virtual bool OnSaveVerifying()
        {
            // Accepts every save by default.
            return true;
        }

        public virtual bool OnCheckVerifying()
        {
            return true;
        }

        public virtual bool OnAntiCheckVerifying()
        {
            return true;
        }

        public virtual void OnPrint(grproLib.GridppReport report)
        {
        }

        public virtual string OnBuildEPAFileRootPath()
        {
            // Empty when there is no current bill.
            return mCurBill == null ? string.Empty : mCurBill.EPAFileRootPath;
        }

        public virtual void OnOpenEPADOC()
        {
        }

        public virtual ArrayList OnBuildMoreButtons()
        {
            // Null means BuildMoreButtons adds no buttons.
            return null;
        }

        public virtual bool OnResponseMoreButtons(MoreTabButtonItem moreTBI)
        {
            return false;
        }

        #endregion

        #region ======【事件处理】======
        /// <summary>"单据类_新建"功能的"单击"事件</summary>
        private void On_barbtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoBillNew();
        }

        /// <summary>单据刷新</summary>
        private void On_barbtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoBillRefresh();
        }

        /// <summary>"单据类_删除"功能的"单击"事件</summary>
        private void On_barbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoBillDelete();
        }

        /// <summary>"单据类_前项"功能的"单击"事件</summary>
        private void On_barbtnPrevious_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoBillLoadPrevious();
        }

        /// <summary>"单据类_后向"功能的"单击"事件</summary>
        private void On_barbtnNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoBillLoadNext();
        }

        /// <summary>单据打印</summary>
        private void On_barbtnPrintView4Bill_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoBillPrint();
        }

        /// <summary>单据审核</summary>
        private void On_barbtnCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoBillCheck(false);
        }

        /// <summary>"单据状态_暂存单据"功能的"单击"事件</summary>
        private void On_barbtnCommit_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoBillCommit(0);
        }

        /// <summary>"单据状态_提交单据"功能的"单击"事件</summary>
        private void On_barbtnCommit2_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoBillCommit(1);
        }

        /// <summary>"单据状态_审核单据"功能的"单击"事件</summary>
        private void btnCommit3_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoBillCommit(2);
        }

        /// <summary>
        /// 普通的单据打印
        /// </summary>
        private void On_barbtnPrintViewForGeneral_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Takes the same preview path as DoBillPrint.
            mDoBillPrintView();
        }

        private void On_Options_Changed(object sender, EventArgs e)
        {
        }
        #endregion

        #region ======【组件资源】======

        private System.ComponentModel.IContainer components;
        private RibbonControl ribbonControl1;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPageGroup ribbonPageGroup4;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonStatusBar ribbonStatusBar1;
        private BarButtonItem barButtonItem13;
        private BarStaticItem barStaticItem1;
        private BarButtonItem barButtonItem14;
        private BarButtonItem barButtonItem15;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem19;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem barButtonItem20;
        private BarButtonItem barButtonItem21;
        private RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem23;
        private RibbonPageGroup ribbonPageGroup9;
        private RibbonPageGroup ribbonPageGroup10;
        private BarButtonItem barButtonItem24;
        private BarButtonItem barButtonItem25;
        private BarButtonItem barButtonItem26;
        private BarButtonItem barButtonItem27;
        private BarButtonItem barButtonItem28;
        private BarButtonItem barButtonItem29;
        private BarButtonItem barButtonItem30;
        private BarButtonItem barButtonItem31;
        private BarButtonItem barButtonItem32;
        private BarButtonItem barButtonItem33;
        private BarEditItem barEditItem1;
        private BarEditItem barEditItem2;
        private BarEditItem barEditItem3;
        private BarEditItem barEditItem4;
        private BarButtonItem barButtonItem34;
        private BarButtonItem barButtonItem35;
        private PopupMenu popupMenu1;
        private PopupMenu popupMenu2;
        private BarButtonItem barButtonItem36;
        private BarButtonItem barButtonItem37;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItem4;
        private BarStaticItem barStaticItem5;
        private BarStaticItem barStaticItem6;
        private BarButtonItem barButtonItem38;
        private RibbonPageGroup ribbonPageGroup11;
        private BarButtonItem barButtonItem39;

        #endregion
    }
}
