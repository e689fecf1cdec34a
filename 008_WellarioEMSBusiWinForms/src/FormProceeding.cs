/*
 * A base form for proceedings that mirrors FormBill on a smaller scale. Present maps a
 * proceeding's runtime type to a form type, creates that form with the proceeding attached and
 * shows it; OnLoad then sets a default caption and fills it. Derived forms provide OnFill,
 * OnVerifying and OnEditable through IFormProceeding, which are virtual here with permissive
 * defaults. Refresh reloads from the server by Id, save inserts or updates through the remote
 * proxy, and delete removes by Id after confirmation. Each reports to the status bar, and save and
 * delete raise their events on success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Dalsalia.Common.Interoperation;
using Wellario.Common.Utilities;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;

using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PPM;

using Wellario.EMS.BusiWinForms.GSS;
using Proceeding = Wellario.EMS.Models.Proceeding;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 【业务事项操作窗体】
    /// </summary>
    public partial class FormProceeding : DXFrm, IFormProceeding
    {
        #region ======【静态字段】======

        /// <summary>原始数据窗体类型--四维表</summary>
        private static IDictionary<string, Type> mFormTypes = new Dictionary<string, Type>();

        #endregion

        #region ======【填充字段】======

        private PopupControlContainer popupControlContainer1;

        #endregion

        #region ======【方法】======

        /// <summary>
        /// 设置状态的描叙
        /// </summary>
        private string StatusText
        {
            set
            {
            }
        }

        /// <summary>
        /// 设置删除按钮是否可用
        /// </summary>
        public void EnableDelete(bool enabled)
        {
            // Called by FillProceeding on every fill, so a value set from outside holds only until
            // the next fill.
            barbtnDelete.Enabled = enabled;
        }
        #endregion

        public FormProceeding()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 以业务事项类型所映射的事项窗体呈现该事项
        /// </summary>
        /// <param name="proceeding">业务事项（新建的或已加载的）</param>
        public static FormProceeding Present(Proceeding proceeding)
        {
            // Same mapping as FormBill.Present but with its own mFormTypes table; an unmapped type
            // shows a message and returns null.
            Type vType = GFormMap.FindFormType(mFormTypes, typeof(FormProceeding), proceeding.GetType());
            if (vType == null)
            {
                MessageBox.Show("没有找到事项“" + proceeding.GetType().Name + "”的窗体", "业务事项");
                return null;
            }
            FormProceeding vForm = (FormProceeding)Activator.CreateInstance(vType);
            // Attached before ShowForm so that OnLoad can fill it.
            vForm.mProceeding = proceeding;
            GFormMap.ShowForm(vForm);
            return vForm;
        }

        /// <summary>加载时把当前事项填入界面</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode) return;
            // The proceeding name becomes the caption only when no Text has been set.
            if (string.IsNullOrEmpty(this.Text)) this.Text = mProceedingName;
            FillProceeding();
        }

        /// <summary>由窗体的OnFill把当前事项显示出来</summary>
        private void FillProceeding()
        {
            // Unlike FillBill, no filling flag is raised around OnFill here.
            if (mProceeding != null) ((IFormProceeding)this).OnFill();
            // Delete is enabled only for a saved proceeding that the derived form calls editable;
            // OnEditable is not even asked when there is no proceeding or it is new.
            EnableDelete(mProceeding != null && !mProceeding.IsNew && ((IFormProceeding)this).OnEditable());
            // The caption is empty without a proceeding, "新建" for a new one, and otherwise its
            // Title.
            barStaticItem1.Caption = mProceeding == null ? "" : (mProceeding.IsNew ? "新建" : mProceeding.Title);
        }

        /// <summary>
        /// 刷新：0---全部，1---当前事项，2---条码；已保存的事项先从服务器重新加载，再填入界面
        /// </summary>
        protected void DoRefresh(int scope)
        {
            if (mProceeding == null) return;
            // A new proceeding has nothing stored, so it is just refilled from memory.
            if (!mProceeding.IsNew)
            {
                Result vResult = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnLoad(mProceeding.GetType().FullName, mProceeding.Id);
                Proceeding vLoaded = vResult.Succeed ? vResult.Data as Proceeding : null;
                // Success without a proceeding means it is gone on the server; the local object
                // and the screen are left as they were.
                if (vLoaded == null)
                {
                    barStaticItem2.Caption = vResult.Succeed ? "事项已不存在" : vResult.ErrorExplanation;
                    return;
                }
                mProceeding = vLoaded;
            }
            FillProceeding();
            // Reached for new and reloaded proceedings alike.
            barStaticItem2.Caption = "已刷新";
        }

        #region IFormProceeding 的缺省实现（窗体重新实现接口时以窗体的为准）
        public virtual void OnFill()
        {
        }

        public virtual bool OnVerifying()
        {
            // Accepts every save by default.
            return true;
        }

        public virtual void OnPrint(grproLib.GridppReport report)
        {
        }

        public virtual bool OnEditable()
        {
            // By default every saved proceeding may be deleted.
            return true;
        }

        public virtual bool OnOpenable()
        {
            return true;
        }

        public virtual string OnBuildEPAFileRootPath()
        {
            // Empty when there is no current proceeding.
            return mProceeding == null ? string.Empty : mProceeding.EPAFileRootPath;
        }

        public virtual void OnOpenEPADOC()
        {
        }
        #endregion

        #region ======【事件】======
        public event EventHandler OnProceedingInserted;
        public event EventHandler OnProceedingUpdated;
        public event EventHandler OnProceedingDeleted;
        #endregion

        #region ======【属性】======

        /// <summary>
        /// 标题
        /// </summary>
        [Description("业务事项名称")]
        public string ProceedingName
        {
            // Starts as an empty string; OnLoad uses it as the caption only when Text is empty.
            get { return this.mProceedingName; }
            set { this.mProceedingName = value; }
        }

        /// <summary>
        /// 状态进度值
        /// </summary>
        private int StatusProgressValue
        {
            set
            {
            }
        }
        #endregion

        #region ======【当前单据】======

        /// <summary>业务事项名称</summary>
        private string mProceedingName = "";

        /// <summary>
        /// 获得目前所关联的事项
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Proceeding CurProceeding
        {
            // Setting swaps the reference without refilling; the screen catches up on OnLoad or
            // DoRefresh.
            get { return this.mProceeding; }
            set { this.mProceeding = value; }
        }

        /// <summary>当前业务事项</summary>
        private Proceeding mProceeding = null;

        #endregion

        #region ======【当前排序】======

        /// <summary>
        /// 当前排序的列
        /// </summary>
        private int mSortedColIndex = 0;

        /// <summary>
        /// 当前排序的类型
        /// </summary>
        private Type mSortedColType;

        /// <summary>
        /// 当前的排序次序
        /// </summary>
        private bool mDescSorting = false;

        #endregion

        #region ======【事件处理】======

        #region 刷新组
        private void On_barbtnRefreshAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoRefresh(0);
        }

        private void On_barbtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoRefresh(1);
        }

        private void On_barbtnRefreshBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoRefresh(2);
        }
        #endregion

        #region 编辑组

        /// <summary>保存：界面的OnVerifying把输入写入事项并检查，新建的插入，已有的更新</summary>
        private void On_barbtnProceedingProcess_Safety(object sender, DXSafetyClickEventArgs e)
        {
            // Saving needs a proceeding, and false from OnVerifying cancels before any server
            // call.
            if (mProceeding == null || !((IFormProceeding)this).OnVerifying()) return;
            // Captured before SetIsNotNew clears it, to pick the inserted or the updated event.
            bool vIsNew = mProceeding.IsNew;
            Result vResult = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnCommitSave(mProceeding, vIsNew);
            // Only the status bar reports the outcome here; unlike FormBill, no message box
            // appears on failure.
            barStaticItem2.Caption = vResult.Succeed ? "保存成功" : vResult.ErrorExplanation;
            if (!vResult.Succeed) return;
            // A returned Proceeding replaces the local object; otherwise the local object is
            // marked saved and its edits committed.
            if (vResult.Data is Proceeding) mProceeding = (Proceeding)vResult.Data;
            mProceeding.SetIsNotNew();
            mProceeding.CommitEdit();
            FillProceeding();
            EventHandler vHandler = vIsNew ? OnProceedingInserted : OnProceedingUpdated;
            // Subscribers get EventArgs.Empty and read CurProceeding for the data.
            if (vHandler != null) vHandler(this, EventArgs.Empty);
        }

        /// <summary>删除已保存的事项（确认后），然后关闭窗体</summary>
        private void On_barbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An unsaved proceeding has nothing stored to delete.
            if (mProceeding == null || mProceeding.IsNew) return;
            if (MessageBox.Show(this, "确定删除“" + mProceeding.Title + "”吗？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The row is deleted by Id under the type's full name.
            Result vResult = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnCommitDelete(mProceeding.GetType().FullName, "Id", mProceeding.Id);
            barStaticItem2.Caption = vResult.Succeed ? "已删除" : vResult.ErrorExplanation;
            if (!vResult.Succeed) return;
            // Raised before Close, while the form still holds the proceeding.
            if (OnProceedingDeleted != null) OnProceedingDeleted(this, EventArgs.Empty);
            // Closes only after a successful delete; a failure keeps the form open with the error
            // shown in the status bar.
            this.Close();
        }
        #endregion

        #region 界面格局设置
        private void On_LayoutSetting_Changed(object sender, System.EventArgs e)
        {
        }
        #endregion
        #endregion

        #region ======【组件资源】======

        private System.ComponentModel.IContainer components;
        private RibbonControl ribbonControl1;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem1;
        private BarStaticItem barStaticItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barbtnDelete;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItem4;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonStatusBar ribbonStatusBar1;
        private RibbonPageGroup ribbonPageGroup4;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPageGroup ribbonPageGroup6;
        private RibbonPageGroup ribbonPageGroup7;
        private BarSubItem barSubItem2;
        private BarStaticItem barStaticItem5;
        private RibbonPageGroup ribbonPageGroup8;
        private RibbonGalleryBarItem ribbonGalleryBarItem1;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private PopupMenu popupMenu1;
        private RibbonPageGroup ribbonPageGroup9;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;

        #endregion
    }
}
