/*
 * A base form built on XtraForm for the library's windows. It adds tooltip prompts, a waiting
 * label, three free identity keys, a fixed aspect ratio flag and flags for post-show preparation
 * and whole-form validation. A static list of DXFrm and a static Random are shared by every form.
 * Derived forms override OnPrepareAfterShown to run work once the form is on screen; its base
 * version is empty, so overrides need no base call. They call ShowTipFailed to put a warning
 * tooltip on a control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Wellario.Common.Utilities;
using Cursor = System.Windows.Forms.Cursor;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示系列窗体的基类
    /// </summary>
    public partial class DXFrm : XtraForm
    {
        private IContainer components;
        /// <summary>
        /// 提示帮助器
        /// </summary>
        protected ToolTip TipHelper;
        /// <summary>
        /// Private, unlike the protected TipHelper, which derived forms can use directly.
        /// </summary>
        private ToolTip myToolTip;
        private DXLabWaiting myLabWaiting;
        private static IList<DXFrm> mFrms;
        private static Random mPresentRandom;

        /// <summary>
        /// 当此窗体在屏幕上显示后立即被调用
        /// </summary>
        protected virtual void OnPrepareAfterShown() { }


        /// <summary>
        /// Readonly, so it can be assigned only in a constructor or an initialiser.
        /// </summary>
        private readonly string mFuncKey;
        protected bool IsSystemClosingForcely;
        /// <summary>
        /// This resolves to System.Windows.Forms.Timer, so its ticks run on the UI thread and may
        /// touch controls directly.
        /// </summary>
        private Timer mTimer;
        /// <summary>
        /// mBlockTopHeight, mIdKey1 to mIdKey3, mIsPrepareingAfterShown, mIsFormTotalValidating and
        /// mIsShowWaitingBar are separate from the auto-properties of similar names, which keep
        /// their own storage. Of these backing fields, only mFixedAspectRatio is written by a
        /// property here.
        /// </summary>
        private int mBlockTopHeight;
        private bool mFixedAspectRatio;
        private string mIdKey1;
        private string mIdKey2;
        private string mIdKey3;
        private bool mIsPrepareingAfterShown;
        private bool mIsFormTotalValidating;
        private bool mIsShowWaitingBar;

        /// <summary>
        /// 当窗体显示以后，做好的标准准备示后为True
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool IsPrepareingAfterShown
        {
            // Derived forms can read this flag but not set it.
            get;
            private set;
        }
        /// <summary>
        /// 边框顶部占用的高度
        /// </summary>
        public int BlockTopHeight
        {
            get;
            set;
        }
        /// <summary>
        /// 是否在对整个窗体进行验证
        /// </summary>
        protected bool IsFormTotalValidating
        {
            // Readable by derived forms while the setter stays private to DXFrm.
            get;
            private set;
        }
        /// <summary>
        /// 是否固定纵横比
        /// </summary>
        public bool FixedAspectRatio { set { mFixedAspectRatio = value; } }
        /// <summary>
        /// 一个标识窗体的键值
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string IdKey1
        {
            get;
            set;
        }
        /// <summary>
        /// 一个标识窗体的键值
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string IdKey2
        {
            get;
            set;
        }
        /// <summary>
        /// 一个标识窗体的键值
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string IdKey3
        {
            get;
            set;
        }
        /// <summary>
        /// 是否在窗体加载后立即呈现等待条状块
        /// </summary>
        public bool IsShowWaitingBar { get; set; }
        /// <summary>
        /// 显示失败提示
        /// </summary>
        /// <param name="myControl">控件</param>
        /// <param name="strNotifyCaption">提示的业务的标题</param>
        /// <param name="strText">提示标题</param>
        public void ShowTipFailed(Control myControl, string strText, string strNotifyCaption)
        {
            // The parameter order differs from ShowTip: this method takes the text before the
            // caption and swaps them when forwarding, with the warning icon fixed.
            ShowTip(myControl, ToolTipIcon.Warning, strNotifyCaption, strText);
        }
        /// <summary>
        /// 显示提示
        /// </summary>
        /// <param name="myControl">控件</param>
        /// <param name="icon">图标</param>
        /// <param name="strNotifyCaption">提示的业务的标题</param>
        /// <param name="strText">提示标题</param>
        public void ShowTip(Control myControl, ToolTipIcon icon, string strNotifyCaption, string strText)
        {
            myToolTip.ToolTipIcon = icon;
            myToolTip.ToolTipTitle = strNotifyCaption;
            myToolTip.Show(strText, myControl, 0, myControl.Height, 3000);
        }
        private void DXFrm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
        }

        public DXFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体显示后：显示等待标签（若需要），做窗体的准备，然后标记为已准备
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            myLabWaiting.Visible = IsShowWaitingBar;
            myLabWaiting.Refresh();
            OnPrepareAfterShown();
            myLabWaiting.Visible = false;
            IsPrepareingAfterShown = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TipHelper = new System.Windows.Forms.ToolTip(this.components);
            this.myToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.myLabWaiting = new Wellario.Common.WinForms4DXperience.DXLabWaiting();
            this.SuspendLayout();
            // 
            // myLabWaiting
            // 
            this.myLabWaiting.Location = new System.Drawing.Point(12, 60);
            this.myLabWaiting.Name = "myLabWaiting";
            // 
            // DXFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.myLabWaiting);
            this.Name = "DXFrm";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DXFrm_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
