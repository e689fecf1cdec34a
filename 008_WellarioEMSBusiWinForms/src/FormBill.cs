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

using Dalsalia.Common.Utilities;
using Dalsalia.Common.Interoperation;
using Dalsalia.UI.WinForms4DXperience;
using Dalsalia.Data.Models;

using Wellario.EMS.BusiWinForms.BaseComponents;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CPS;
using Wellario.EMS.Models.ESM;
using Wellario.EMS.Models.EINM;
using Wellario.EMS.Models.FPM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.GSS.PersonnelIndi;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PCM;
using Wellario.EMS.Models.PM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.WPSC;
using Wellario.EMS.Utilities;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>单据窗体</summary>
    public partial class FormBill : DXFrm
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
            get { return this.mCurBill; }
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
