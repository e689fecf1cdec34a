/*
 * Condition panel with two check boxes; toggling either box calls InformConditionChanged so the
 * host bench re-queries.
 */
using System;
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 语音咨询条件面板
    /// </summary>
    public class BenchQueryConditonPanel4VoiceInfo : BenchQueryConditonPanel
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit chkCondition1;
        private DevExpress.XtraEditors.CheckEdit chkCondition2;

        /// <summary>
        /// Both boxes react the same way; neither handler looks at which box changed or at its new
        /// state.
        /// </summary>
        private void ChkCondition1_CheckedChanged(object sender, EventArgs e) { this.InformConditionChanged(); }
        private void ChkCondition2_CheckedChanged(object sender, EventArgs e) { this.InformConditionChanged(); }

        public BenchQueryConditonPanel4VoiceInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkCondition1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkCondition2 = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // chkCondition1
            // 
            this.chkCondition1.Location = new System.Drawing.Point(4, 8);
            this.chkCondition1.Name = "chkCondition1";
            this.chkCondition1.Text = "条件一";
            this.chkCondition1.CheckedChanged += new System.EventHandler(this.ChkCondition1_CheckedChanged);
            // 
            // chkCondition2
            // 
            this.chkCondition2.Location = new System.Drawing.Point(4, 32);
            this.chkCondition2.Name = "chkCondition2";
            this.chkCondition2.Text = "条件二";
            this.chkCondition2.CheckedChanged += new System.EventHandler(this.ChkCondition2_CheckedChanged);
            // 
            // BenchQueryConditonPanel4VoiceInfo
            // 
            this.Controls.Add(this.chkCondition1);
            this.Controls.Add(this.chkCondition2);
            this.Name = "BenchQueryConditonPanel4VoiceInfo";
            this.ResumeLayout(false);
        }
    }
}
