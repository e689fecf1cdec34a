/*
 * Dialog that takes one message and a list of phone numbers and stores one SMSSend record per
 * number. Each message is either sent at once through SmsGateway.Gateway or kept with a planned
 * time. The send-mode radio group and the assign-time checkbox both lead to
 * evt_SendTimeModeChanged, which enables the date-time box. The OK handler reads that enabled
 * state to choose the mode, and OnCommit runs the same handler. The static SendPlanned later finds
 * unsent records whose planned time has passed, sends them and marks them succeeded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraEditors;


namespace Wellario.EMS.BusiWinForms.EPA.SMS {
    /// <summary>
    /// SMS 信息展示、也可补发短信
    /// </summary>
    public partial class FormSMSSender : DXFrmTitle, IDXFrmTitle {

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
            this.evt_SendTimeModeChanged();
        }

        /// <summary>
        /// 指定时间
        /// </summary>
        private void sender_mRadWRITEOFF_EditValueChanged( Object sender, EventArgs e ) {
            this.evt_SendTimeModeChanged();
        }

        /// <summary>
        /// 补发：按每个接收号码记一条发送记录；即刻发送的经短信网关发出，指定时间的记下计划时间，到时由 SendPlanned 发出
        /// </summary>
        private void sender_mbtnOk_Click( Object sender, EventArgs e ) {
            // Numbers may be separated by ASCII or full-width commas and semicolons, spaces or
            // line breaks, and empty pieces are dropped. For example, "a,b；\r\nc" gives three
            // numbers.
            string[] vPhones = this.mmemDestPhones.Text.Split( new char[] { ',', ';', '，', '；', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries );
            // The enabled state is the only source of the mode, so it has to stay in step with
            // evt_SendTimeModeChanged.
            bool isAssignTime = this.mtxtSendDateTime.Enabled;
            // A message of only spaces counts as empty, and so does a blank time when a time is
            // required.
            if ( vPhones.Length == 0 || this.mmemMessage.Text.Trim().Length == 0 || ( isAssignTime && this.mtxtSendDateTime.Text.Trim().Length == 0 ) ) {
                MessageBox.Show( this, "请输入接收号码、短信内容" + ( isAssignTime ? "和发送时间" : "" ), this.Text );
                return;
            }
            // One timestamp is shared by the whole batch.
            string vCode = DateTime.Now.ToString( "yyyyMMddHHmmssfff" );
            for ( int i = 0; i < vPhones.Length; i++ ) {
                Wellario.EMS.Models.EPA.SMSSend vSend = new Wellario.EMS.Models.EPA.SMSSend();
                // A three-digit index keeps batch codes apart, so the third number gets the suffix
                // "002". From the 1001st number on, the suffix has four digits.
                vSend.Code = vCode + i.ToString( "000" );
                vSend.ToPhone = vPhones[i];
                vSend.Message = this.mmemMessage.Text;
                // Without a session, the operator code and name stay unset.
                if ( Wellario.EMS.ClientsCore.Majordomo.CurSession != null ) {
                    vSend.OperUserCode = Wellario.EMS.ClientsCore.Majordomo.CurSession.User.Code;
                    vSend.Acc4OperUserName = Wellario.EMS.ClientsCore.Majordomo.CurSession.User.Name;
                }
                if ( isAssignTime ) {
                    // The planned time is stored as the typed text and is not sent now.
                    vSend.PlanTime = this.mtxtSendDateTime.Text;
                } else {
                    SmsGateway.Gateway.Send( vSend.ToPhone, vSend.Message );
                    vSend.IsSucceed = true;
                    // The record is marked succeeded as soon as Send returns, and its time text
                    // uses the same format that SendPlanned compares against.
                    vSend.SucceedTime = DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss" );
                }
                Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnCommitSave( vSend, true );
                // A failed save stops the loop and leaves the dialog open. Earlier numbers are
                // already saved and, in immediate mode, already sent, so pressing OK again resends
                // them.
                if ( !vResult.Succeed ) {
                    MessageBox.Show( this, vResult.ErrorExplanation, this.Text );
                    return;
                }
            }
            // Only reached when every record was saved, which closes a modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 提交：如补发
        /// </summary>
        public override void OnCommit() {
            // Committing behaves exactly like pressing the resend button.
            this.sender_mbtnOk_Click( this, EventArgs.Empty );
        }

        /// <summary>
        /// 发出计划时间已到而未发的短信（经短信网关），记下发送时间；返回发出的条数
        /// </summary>
        public static int SendPlanned( DateTime now ) {
            System.Collections.Generic.Dictionary<string, object> vInputs = new System.Collections.Generic.Dictionary<string, object>();
            vInputs["IsSucceed"] = false;
            vInputs["PlanTime <>"] = string.Empty;
            // The filter keys carry their comparison in the name. The text comparison follows time
            // order only when PlanTime uses the same zero-padded "yyyy-MM-dd HH:mm:ss" form.
            vInputs["PlanTime <="] = now.ToString( "yyyy-MM-dd HH:mm:ss" );
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable( typeof( Wellario.EMS.Models.EPA.SMSSend ).FullName, string.Empty, vInputs, null );
            // A failed lookup or a missing table returns 0 instead of throwing.
            if ( !vResult.Succeed || vResult.DataAsDataTable == null ) return 0;
            int vCount = 0;
            using ( System.Data.DataTableReader vReader = vResult.DataAsDataTable.CreateDataReader() )
                while ( vReader.Read() ) {
                    Wellario.EMS.Models.EPA.SMSSend vSend = new Wellario.EMS.Models.EPA.SMSSend( vReader );
                    SmsGateway.Gateway.Send( vSend.ToPhone, vSend.Message );
                    vSend.IsSucceed = true;
                    vSend.SucceedTime = DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss" );
                    // Only successful saves are counted. A record sent but not saved keeps
                    // IsSucceed false, so a later call finds it and sends it again.
                    if ( Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnCommitSave( vSend, false ).Succeed ) vCount++;
                }
            return vCount;
        }

    #endregion

    #region    -     Design    -

        public FormSMSSender() {
            this.InitializeComponent();
        }

        /// <summary>
        /// 发送时间方式改变：选“指定时间”（或勾选指定时间）时才可输入发送时间
        /// </summary>
        private void evt_SendTimeModeChanged() {
            // Picking the second radio item ("指定时间") or ticking the checkbox enables the box. Both
            // must be off for an immediate send.
            bool isAssignTime = this.mRadSendMode.SelectedIndex == 1 || this.mckbAssignTime.Checked;
            this.mtxtSendDateTime.Enabled = isAssignTime;
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mlblDestPhones = new DevExpress.XtraEditors.LabelControl();
            this.mmemDestPhones = new DevExpress.XtraEditors.MemoEdit();
            this.mlblMessage = new DevExpress.XtraEditors.LabelControl();
            this.mmemMessage = new DevExpress.XtraEditors.MemoEdit();
            this.mtxtTriggerType = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.mlblSendTime = new DevExpress.XtraEditors.LabelControl();
            this.mRadSendMode = new DevExpress.XtraEditors.RadioGroup();
            this.mckbAssignTime = new DevExpress.XtraEditors.CheckEdit();
            this.mtxtSendDateTime = new Wellario.Common.WinForms4DXperience.DXTextEdit4DateTime();
            this.mbtnOk = new Wellario.Common.WinForms4DXperience.DXButton();
            this.mcmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // mlblDestPhones、mmemDestPhones
            // 
            this.mlblDestPhones.Location = new System.Drawing.Point(16, 64);
            this.mlblDestPhones.Name = "mlblDestPhones";
            this.mlblDestPhones.Text = "接收号码";
            this.mmemDestPhones.Location = new System.Drawing.Point(90, 62);
            this.mmemDestPhones.Name = "mmemDestPhones";
            this.mmemDestPhones.Size = new System.Drawing.Size(380, 50);
            // 
            // mlblMessage、mmemMessage
            // 
            this.mlblMessage.Location = new System.Drawing.Point(16, 124);
            this.mlblMessage.Name = "mlblMessage";
            this.mlblMessage.Text = "短信内容";
            this.mmemMessage.ContextMenuStrip = this.mcmsMain;
            this.mmemMessage.Location = new System.Drawing.Point(90, 122);
            this.mmemMessage.Name = "mmemMessage";
            this.mmemMessage.Size = new System.Drawing.Size(380, 110);
            // 
            // mtxtTriggerType
            // 
            this.mtxtTriggerType.Location = new System.Drawing.Point(90, 240);
            this.mtxtTriggerType.Name = "mtxtTriggerType";
            this.mtxtTriggerType.Size = new System.Drawing.Size(380, 20);
            // 
            // mlblSendTime、mRadSendMode、mckbAssignTime、mtxtSendDateTime
            // 
            this.mlblSendTime.Location = new System.Drawing.Point(16, 274);
            this.mlblSendTime.Name = "mlblSendTime";
            this.mlblSendTime.Text = "发送时间";
            this.mRadSendMode.Location = new System.Drawing.Point(90, 268);
            this.mRadSendMode.Name = "mRadSendMode";
            this.mRadSendMode.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "即刻"));
            this.mRadSendMode.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "指定时间"));
            this.mRadSendMode.Size = new System.Drawing.Size(160, 26);
            this.mRadSendMode.EditValueChanged += new System.EventHandler(this.sender_mRadREAD_EditValueChanged);
            this.mckbAssignTime.Location = new System.Drawing.Point(256, 272);
            this.mckbAssignTime.Name = "mckbAssignTime";
            this.mckbAssignTime.Size = new System.Drawing.Size(60, 20);
            this.mckbAssignTime.Text = "指定";
            this.mckbAssignTime.CheckedChanged += new System.EventHandler(this.sender_mRadWRITEOFF_EditValueChanged);
            this.mtxtSendDateTime.Enabled = false;
            this.mtxtSendDateTime.Location = new System.Drawing.Point(320, 270);
            this.mtxtSendDateTime.Name = "mtxtSendDateTime";
            this.mtxtSendDateTime.Size = new System.Drawing.Size(150, 20);
            // 
            // mbtnOk
            // 
            this.mbtnOk.Location = new System.Drawing.Point(370, 310);
            this.mbtnOk.Name = "mbtnOk";
            this.mbtnOk.Size = new System.Drawing.Size(100, 30);
            this.mbtnOk.Text = "补发";
            this.mbtnOk.Click += new System.EventHandler(this.sender_mbtnOk_Click);
            // 
            // mcmsMain
            // 
            this.mcmsMain.Name = "mcmsMain";
            // 
            // FormSMSSender
            // 
            this.ClientSize = new System.Drawing.Size(490, 400);
            this.Controls.Add(this.mlblDestPhones);
            this.Controls.Add(this.mmemDestPhones);
            this.Controls.Add(this.mlblMessage);
            this.Controls.Add(this.mmemMessage);
            this.Controls.Add(this.mtxtTriggerType);
            this.Controls.Add(this.mlblSendTime);
            this.Controls.Add(this.mRadSendMode);
            this.Controls.Add(this.mckbAssignTime);
            this.Controls.Add(this.mtxtSendDateTime);
            this.Controls.Add(this.mbtnOk);
            this.HeaderText = "短信";
            this.Name = "FormSMSSender";
            this.Text = "短信";
            this.ResumeLayout(false);
        }

    #endregion
    }
}
