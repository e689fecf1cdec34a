/*
 * A base form that adds a painted header text and commit and cancel buttons to DXFrm. Each resize
 * recomputes the buttons' Left so they stay tied to the right edge. The header label paints
 * HeaderText with a shared font and brush. The commit button runs Commit() and the cancel button
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示系列窗体的带提交左顶部标题块按钮的基类
    /// </summary>
    public partial class DXFrmTitle : DXFrm
    {
        /// <summary>
        /// Static, so every title form shares one font, read from DXUIStyle.ReFontHeader when the
        /// class is first used.
        /// </summary>
        private static Font mFontHeader = DXUIStyle.ReFontHeader;
        /// <summary>
        /// The header text is drawn 5 pixels right of and 5 pixels below the header label's
        /// top-left corner.
        /// </summary>
        private static Point mPointHeader = new Point(5, 5);

        private IContainer components;
        private DXButton myBtnCommit;
        private DXButton myBtnCancel;
        private Label myHeader;

        private void DXFrmTitle_SizeChanged(object sender, EventArgs e)
        {
            // Offsets are measured from the client width and the (scaled) button widths. For an 800-pixel-wide
            // form with 120-pixel buttons, commit sits at x=540 and cancel at x=670, 130 pixels apart.
            myBtnCancel.Left = this.ClientSize.Width - myBtnCancel.Width - 10;
            myBtnCommit.Left = myBtnCancel.Left - myBtnCommit.Width - 10;
            // 按钮锚定在底部：窗体改变高度时随之下移（Mono 在布局挂起时改变大小不移动锚定的控件）
            myBtnCommit.Top = myBtnCancel.Top = this.ClientSize.Height - 44;
        }


        /// <summary>
        /// 当顶部数据块发生绘制时候发生的事件
        /// </summary>
        private void myHeader_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawString(this.HeaderText, mFontHeader, DXUIStyle.PreBrush4DarkDarkDark, mPointHeader);
        }
        /// <summary>
        /// 提交表单修改
        /// </summary>
        private void myBtnCommit_Click(object sender, EventArgs e)
        {
            Commit();
        }


        private void myBtnCancel_Click(object sender, EventArgs e)
        {
            // Closing goes through the normal FormClosing path, so close handlers still run.
            this.Close();
        }

        public DXFrmTitle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提交表单：由实现 IDXFrmTitle 的窗体完成提交
        /// </summary>
        public void Commit()
        {
            IDXFrmTitle frm = this as IDXFrmTitle;
            if (frm == null || mIsCommitting) return;
            mIsCommitting = true;
            try
            {
                frm.OnCommit();
            }
            finally
            {
                mIsCommitting = false;
            }
        }

        /// <summary>
        /// 标题块占窗体顶部（最先停靠，子窗体停靠的控件排在它下方）、提交取消按钮占底部一行：子窗体的控件若有
        /// 落在标题块内的（从窗体顶端排起），全部下移标题块的高度，窗体加高标题块和按钮行；按钮按缩放后的窗体大小重新摆放
        /// </summary>
        private void PlaceBelowHeader()
        {
            myHeader.SendToBack();
            List<Control> vOwn = new List<Control>();
            foreach (Control vControl in this.Controls)
                if (vControl != myHeader && vControl != myBtnCommit && vControl != myBtnCancel && vControl.Dock == DockStyle.None) vOwn.Add(vControl);
            if (vOwn.Exists(c => c.Top < myHeader.Bottom))
            {
                foreach (Control vControl in vOwn)
                    if ((vControl.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) != AnchorStyles.Bottom) vControl.Top += myHeader.Height;
                this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + myHeader.Height + 44);
            }
            DXFrmTitle_SizeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 关闭前由实现 IDXFrmTitle 的窗体确认（系统强制关闭时不确认）
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            IDXFrmTitle frm = this as IDXFrmTitle;
            if (frm != null && !e.Cancel && !IsSystemClosingForcely && !frm.OnConfirmClose())
                e.Cancel = true;
        }

        private void InitializeComponent()
        {
            this.myHeader = new System.Windows.Forms.Label();
            this.myBtnCommit = new Wellario.Common.WinForms4DXperience.DXButton();
            this.myBtnCancel = new Wellario.Common.WinForms4DXperience.DXButton();
            this.SuspendLayout();
            // 
            // myHeader
            // 
            this.myHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeader.Name = "myHeader";
            this.myHeader.Size = new System.Drawing.Size(600, 40);
            this.myHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.myHeader_Paint);
            // 
            // myBtnCommit
            // 
            this.myBtnCommit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.myBtnCommit.Location = new System.Drawing.Point(340, 356);
            this.myBtnCommit.Name = "myBtnCommit";
            this.myBtnCommit.Size = new System.Drawing.Size(120, 36);
            this.myBtnCommit.Text = "提交";
            this.myBtnCommit.Click += new System.EventHandler(this.myBtnCommit_Click);
            // 
            // myBtnCancel
            // 
            this.myBtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.myBtnCancel.CausesValidation = false;
            this.myBtnCancel.Location = new System.Drawing.Point(470, 356);
            this.myBtnCancel.Name = "myBtnCancel";
            this.myBtnCancel.Size = new System.Drawing.Size(120, 36);
            this.myBtnCancel.Text = "取消";
            this.myBtnCancel.Click += new System.EventHandler(this.myBtnCancel_Click);
            // 
            // DXFrmTitle
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.myBtnCancel);
            this.Controls.Add(this.myBtnCommit);
            this.Controls.Add(this.myHeader);
            this.Name = "DXFrmTitle";
            this.SizeChanged += new System.EventHandler(this.DXFrmTitle_SizeChanged);
            this.ResumeLayout(false);
        }

        private Image mHeaderImage;
        private string mManualIdString;
        private string mHeaderText;
        private bool mIsCommitting;
        /// <summary>
        /// Defaults to false and can be read and written freely.
        /// </summary>
        private bool mManulUnable = false;
        /// <summary>
        /// 顶部的区域文本
        /// </summary>
        public string ManulIdString
        {
            set { mManualIdString = value; }
        }
        /// <summary>
        /// 手册是否不可用
        /// </summary>
        public bool ManulUnable
        {
            get { return mManulUnable; }
            set { mManulUnable = value; }
        }
        /// <summary>
        /// 是否正在提交数据库操作
        /// </summary>
        public bool IsCommitting
        {
            // Read-only from outside; only this class changes the committing flag.
            get { return mIsCommitting; }
        }
        /// <summary>
        /// 窗口标题
        /// </summary>
        public string HeaderText
        {
            get { return mHeaderText; }
            set { mHeaderText = value; myHeader.Invalidate(); }
        }

        /// <summary>
        /// 窗口顶部图案
        /// </summary>
        public Image HeaderImage
        {
            get { return mHeaderImage; }
            set { mHeaderImage = value; }
        }
        /// <summary>
        /// 提交按钮的提示文字
        /// </summary>
        public string CommitButtonText
        {
            get;
            set;
        }

        /// <summary>
        /// IDXFrmTitle 的缺省实现：窗体重新声明接口而没有实现的成员由这里承担（提交无操作，关闭无需确认）
        /// </summary>
        public virtual void OnCommit()
        {
        }

        public virtual bool OnConfirmClose()
        {
            return true;
        }

        /// <summary>
        /// 重置依赖于其他条件的查询条件（提交前调用），由窗体按需重写
        /// </summary>
        public virtual void ResetConditions()
        {
        }
    }
}
