/*
 * Lets the user choose an accounting period range within one year, using a year box, a
 * first-period box and a last-period box. AccPIDStart and AccPIDEnd combine these as year * 100 +
 * period, and AccPIDDescription renders them as text. On first creation outside the designer the
 * range defaults to period 1 through the current month. Each default or edited value raises
 * OnSelectedScopeChanged.
 */
using System;
using System.Windows.Forms;

using Wellario.EMS.Models.FAM;
using Wellario.EMS.ClientsCore;
using Wellario.Common.WinForms4DXperience;
using static Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using System.ComponentModel;
namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 会计期间范围选择面板
    /// </summary>
    [DefaultEvent("OnSelectedScopeChanged")]
    public partial class PnlAccPIDScope : UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Ensures the default is applied only on the first creation.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// 当前会计期间范围被改变时生发
        /// </summary>
        public event EventHandler OnSelectedScopeChanged;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Three integer inputs make up the period range, read back as AccPIDStart and AccPIDEnd; each takes only a
        /// year or period that exists (years 1-9999, periods 1-12) and falls back to its last value otherwise.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Int txtValue1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Int txtValue2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Int txtValue3;

        private EventHandler scopeChangedHandler;

        private void HandleSelectDefault(object sender, EventArgs e) { this.SelectDefault(); }

        #region 属性
        /// <summary>
        /// 会计起始期间
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AccPIDStart { get { return this.txtValue1.Value * 100 + this.txtValue2.Value; } }
        /// <summary>
        /// 会计结束
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AccPIDEnd { get { return this.txtValue1.Value * 100 + this.txtValue3.Value; } }
        /// <summary>
        /// 会计起始期间->名称
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AccPIDDescription
        {
            get { return this.txtValue1.Value + "年第" + this.txtValue2.Value + "期至第" + this.txtValue3.Value + "期"; }
        }
        #endregion

        public PnlAccPIDScope()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 缺省范围：本年度的第1期至当前月份所在的期间
        /// </summary>
        public void SelectDefault()
        {
            DateTime vNow = DateTime.Now;
            // In month 7 of year Y this sets periods 1 to 7, so AccPIDStart is Y*100+1 and
            // AccPIDEnd is Y*100+7.
            this.SetScope(vNow.Year, 1, vNow.Month);
        }

        private void SetScope(int year, int start, int end)
        {
            // Both Value and Text are written: the properties read Value, while the Validated
            // handler re-parses Text.
            this.txtValue1.Value = year;
            this.txtValue2.Value = start;
            this.txtValue3.Value = end;
            this.txtValue1.Text = year.ToString();
            this.txtValue2.Text = start.ToString();
            this.txtValue3.Text = end.ToString();
            // One event after all three boxes are set, not one per box.
            if (this.OnSelectedScopeChanged != null) this.OnSelectedScopeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 第一次显示时选定缺省范围
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // A non-null Site means the designer is hosting the control, so no default is applied
            // there.
            if (this.isLoaded || this.Site != null) return;
            this.isLoaded = true;
            this.SelectDefault();
        }

        /// <summary>
        /// 用户改写年度或期间
        /// </summary>
        private void HandleValueValidated(object sender, EventArgs e)
        {
            int vValue;
            DXTextEdit4Int vEdit = (DXTextEdit4Int)sender;
            // Text that is not a whole number leaves Value as it was; the event is raised either
            // way.
            if (int.TryParse(vEdit.Text, out vValue)) vEdit.Value = vValue;
            if (this.OnSelectedScopeChanged != null) this.OnSelectedScopeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtValue1 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Int();
            this.txtValue2 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Int();
            this.txtValue3 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Int();
            this.SuspendLayout();
            // 
            // txtValue1
            // 
            this.txtValue1.Location = new System.Drawing.Point(4, 4);
            this.txtValue1.Name = "txtValue1";
            this.txtValue1.Size = new System.Drawing.Size(50, 20);
            this.txtValue1.Validated += new System.EventHandler(this.HandleValueValidated);
            this.txtValue1.MiniValue = 1;
            this.txtValue1.MaxValue = 9999;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(58, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "年第";
            // 
            // txtValue2
            // 
            this.txtValue2.Location = new System.Drawing.Point(88, 4);
            this.txtValue2.Name = "txtValue2";
            this.txtValue2.Size = new System.Drawing.Size(30, 20);
            this.txtValue2.Validated += new System.EventHandler(this.HandleValueValidated);
            this.txtValue2.MiniValue = 1;
            this.txtValue2.MaxValue = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(122, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "期至";
            // 
            // txtValue3
            // 
            this.txtValue3.Location = new System.Drawing.Point(152, 4);
            this.txtValue3.Name = "txtValue3";
            this.txtValue3.Size = new System.Drawing.Size(30, 20);
            this.txtValue3.Validated += new System.EventHandler(this.HandleValueValidated);
            this.txtValue3.MiniValue = 1;
            this.txtValue3.MaxValue = 12;
            // 
            // PnlAccPIDScope
            // 
            this.Controls.Add(this.txtValue1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtValue2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtValue3);
            this.Name = "PnlAccPIDScope";
            this.Size = new System.Drawing.Size(190, 28);
            this.ResumeLayout(false);
        }
    }
}
