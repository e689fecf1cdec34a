using System;
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 语音咨询条件面板
    /// </summary>
    public class BenchQueryConditonPanel4VoiceInfo : BenchQueryConditonPanel
    {
        /// <summary>
        /// Owns the two check boxes of this panel.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit chkCondition1;
        private DevExpress.XtraEditors.CheckEdit chkCondition2;

        /// <summary>
        /// Each box change tells the workbench to query again, so the results follow the boxes.
        /// </summary>
        private void ChkCondition1_CheckedChanged(object sender, EventArgs e) { this.InformConditionChanged(); }
        private void ChkCondition2_CheckedChanged(object sender, EventArgs e) { this.InformConditionChanged(); }
    }
}
