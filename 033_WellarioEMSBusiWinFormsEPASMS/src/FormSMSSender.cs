using System;
using System.ComponentModel;
using System.Windows.Forms;

using Dalsalia.Data.Models;
using Dalsalia.Tools;
using Dalsalia.UI.WinForms4DXperience;
using DevExpress.XtraEditors;


namespace Wellario.EMS.BusiWinForms.EPA.SMS {
    /// <summary>
    /// SMS 信息展示、也可补发短信
    /// </summary>
    public partial class FormSMSSender : DXFrmTitle {

    #region    -     Controls    -
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.MemoEdit mmemDestPhones;
        private DevExpress.XtraEditors.MemoEdit mmemMessage;
        private DevExpress.XtraEditors.LabelControl mlblDestPhones;
        private DevExpress.XtraEditors.LabelControl mlblMessage;
        private DXButton mbtnOk;
        private DXTextEdit mtxtTriggerType;
        private System.Windows.Forms.ContextMenuStrip mcmsMain;
        private DevExpress.XtraEditors.LabelControl mlblSendTime;
        private DevExpress.XtraEditors.RadioGroup mRadSendMode;
        private DevExpress.XtraEditors.CheckEdit mckbAssignTime;
        private DXTextEdit4DateTime mtxtSendDateTime;
        private String m_sValue1;
        private String m_sValue2;
        private String m_sValue3;
        private String m_sValue4;
    #endregion

    #region    -     Handles    -

        /// <summary>
        /// 即刻
        /// </summary>
        private void sender_mRadREAD_EditValueChanged( Object sender, EventArgs e ) {
            // Both send-mode handlers share one routine, so the send-time controls are updated the
            // same way whichever mode is chosen.
            this.evt_SendTimeModeChanged();
        }

        /// <summary>
        /// 指定时间
        /// </summary>
        private void sender_mRadWRITEOFF_EditValueChanged( Object sender, EventArgs e ) {
            // Kept in step with the immediate-send handler; any change to the send-time rules
            // belongs in the shared routine, not here.
            this.evt_SendTimeModeChanged();
        }

    #endregion
    }
}
