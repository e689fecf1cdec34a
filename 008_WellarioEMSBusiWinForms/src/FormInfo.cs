using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;

using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;

using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.ClientsCore.EMSCache;
using Wellario.EMS.ClientsCore.EMSCommon;
using Wellario.EMS.Models.SAM;
using DevExpress.XtraBars;
using Wellario.EMS.ClientsCore.EMSOperations;
using System.ComponentModel;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 系统信息基类（附带有“工具箱”、“状态栏”）
    /// </summary>
    public partial class FormInfo :Dalsalia.UI.WinForms4DXperience.DXFrm {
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
        private DevExpress.XtraBars.BarStaticItem BarStaticItem_Status;
        private DevExpress.XtraBars.BarStaticItem BarStaticItem_PyCode;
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
        /// Write-only; the text is shown in the status bar's operation item.
        /// </summary>
        private string StatusText {
            set {
                this.BarStaticItem_OPS.Caption =value;
            }
        }

        /// <summary>
        /// 公开的信息名称，目前主要是为“工具箱”的标签项目放置信息
        /// </summary>
        [Description("业务实体名称")]
        public string InfoName {
            // Plain stored value with no refresh, so changing it after load does not redraw labels
            // that already show it.
            get { return mInfoName; }
            set { mInfoName = value; }
        }

        /// <summary>
        /// 公开的当前配置的信息记录（注：必须配置有 数据来源）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Info CurBaseInfo {
            // Returns the configured record as stored, and may be null.
            get { return mInfoItem; }
        }

        /// <summary>
        /// 公开的当前配置的信息记录（注：必须配置有 数据来源）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public InfoCoded CurInfoCoded {
            // Null whenever the current record is not an InfoCoded.
            get {
                return mInfoItem as InfoCoded;
            }
        }

        /// <summary>
        /// 公开的当前配置的信息记录（注：必须配置有 数据来源）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public InfoNoneCode CurInfoNoneCode {
            // Null whenever the current record is not an InfoNoneCode; at most one of the two
            // typed views is non-null, and both are null when no record is set.
            get {
                return mInfoItem as InfoNoneCode;
            }
        }

        /// <summary>
        /// 设置是否允许插入
        /// </summary>
        /// <param name="isEnabledIns">True ----允许插入，False ----关闭插入</param>
        protected void EnableInsert(bool isEnabledIns) {
            // Turning insert on or off only changes the add button; the method that does the
            // insert is not checked here.
            this.BTN_RBBP_OPS.Enabled =isEnabledIns;
        }

        /// <summary>
        /// 设置是否允许删除
        /// </summary>
        /// <param name="isEnabledDel">True ----允许删除，False ----关闭删除</param>
        protected void EnableDelete(bool isEnabledDel) {
            // Only enables or disables the delete button.
            this.BTN_GSS_OPS_DEL.Enabled =isEnabledDel;
        }

        /// <summary>
        /// 设置是否允许提交
        /// </summary>
        /// <param name="isEnabledCmt">True ----允许提交，False ----关闭提交</param>
        protected void EnableCommit(bool isEnabledCmt) {
            // Only enables or disables the save button.
            this.BTN_GSS_OPS_SAVE.Enabled =isEnabledCmt;
        }

        /// <summary>
        /// 当按键被按下的事件
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            // No behaviour of its own; the base handles the key.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// 接收到新增操作按钮的单击事件
        /// </summary>
        private void OnInfoAdd(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The codes 0, 1 and 2 passed to DoInfoOperation stand for add, edit and delete; keep
            // all three handlers using the same mapping.
            DoInfoOperation(0);
        }

        /// <summary>
        /// 接收到编辑操作按钮的单击事件
        /// </summary>
        private void OnInfoEdit(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DoInfoOperation(1);
        }
        
        /// <summary>
        /// 接收到删除操作按钮的单击事件
        /// </summary>
        private void OnInfoDel(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DoInfoOperation(2);
        }
        
        /// <summary>
        /// Left empty, so the query click does nothing on this form.
        /// </summary>
        private void OnQueryClick(object sender, EventArgs e) {
            
        }
    }
}
