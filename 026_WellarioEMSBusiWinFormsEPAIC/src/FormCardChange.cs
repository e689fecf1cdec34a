/*
 * Lets an operator replace a customer's IC card. Reading takes the old card number from the reader
 * and looks up the owning customer through the remote proxy. Committing first checks the old and
 * new numbers. It then writes the new number onto the card in the reader and saves the old card
 * record under the new code. Check messages appear in three labels beside the fields. One reader
 * object, created per form, serves both the read and commit steps.
 */
using Wellario.EMS.ICCard;
using Wellario.Common.WinForms4DXperience;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms.EPA.IC
{
    /// <summary>
    /// 换卡的窗体
    /// </summary>
    public class FormCardChange : DXFrmTitle, IDXFrmTitle

    {
        /// <summary>
        /// Created once in the constructor; both reading the card and writing the new number go
        /// through this instance.
        /// </summary>
        private WellarioICCard icCard;
        private System.ComponentModel.IContainer components;
        private DXButton button1;
        private TextEdit textEdit1;
        private LabelControl labelControl1;
        private DXTextEdit dxTextEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private CmbCustomerGroups cmbCustomerGroups;
        private LabelControl labelControl7;
        private DXTextEdit dxTextEdit2;
        private LabelControl labelControl8;
        private DXTextEdit4Code codeEdit1;
        private DXTextEdit4Code codeEdit2;
        private LabelControl labelControl9;

        static FormCardChange()
        {
            global::HappyToLogMsg.Startup();
        }

        public FormCardChange()
        {
            InitializeComponent();
            icCard = new WellarioICCard();
        }

        /// <summary>
        /// 读卡：读出读卡器上原卡的卡号，并显示卡的客户
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Reading WellarioSN can throw InvalidOperationException; its message goes to the
                // old-card label and the customer lookup is skipped.
                dxTextEdit1.Text = icCard.WellarioSN;
                labelControl7.Text = string.Empty;
            }
            catch (System.InvalidOperationException ex)
            {
                labelControl7.Text = ex.Message;
                return;
            }
            Wellario.EMS.Models.CRM.Card vCard = LoadCard(dxTextEdit1.Text.Trim());
            // An unknown or empty number clears the customer box rather than leaving the previous
            // customer shown.
            textEdit1.Text = vCard == null ? string.Empty : vCard.CustomerCode;
        }

        /// <summary>
        /// Returns null for an empty code without calling the remote proxy, and null when the load
        /// fails or yields something other than a Card, so callers only need a null test.
        /// </summary>
        private static Wellario.EMS.Models.CRM.Card LoadCard(string code)
        {
            if (code.Length == 0) return null;
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(Wellario.EMS.Models.CRM.Card).FullName, code);
            return vResult.Succeed ? vResult.Data as Wellario.EMS.Models.CRM.Card : null;
        }

        /// <summary>
        /// 换卡：原卡的记录改用新卡号（备注记在备注A），新卡号写入读卡器上的新卡
        /// </summary>
        public override void OnCommit()
        {
            string vNew = codeEdit1.Text.Trim();
            Wellario.EMS.Models.CRM.Card vCard = LoadCard(dxTextEdit1.Text.Trim());
            labelControl7.Text = vCard == null ? "原卡不存在" : string.Empty;
            // Chained checks: empty input gives the first message, otherwise a number that already
            // loads as a card is rejected as in use; this costs a second remote lookup.
            labelControl8.Text = vNew.Length == 0 ? "请输入新卡号" : LoadCard(vNew) != null ? "新卡号已被使用" : string.Empty;
            labelControl9.Text = codeEdit2.Text.Trim() != vNew ? "两次输入的新卡号不同" : string.Empty;
            // All three checks run before this test so every problem is shown at once; the summed
            // label lengths are non-zero if any label holds text.
            if (labelControl7.Text.Length + labelControl8.Text.Length + labelControl9.Text.Length > 0) return;
            try
            {
                // Setting WellarioSN writes to the card in the reader; if it throws, the method
                // returns before the record is changed or saved.
                icCard.WellarioSN = vNew;
            }
            catch (System.InvalidOperationException ex)
            {
                labelControl8.Text = ex.Message;
                return;
            }
            vCard.Code = vNew;
            // A blank remark keeps the existing RemarkA instead of clearing it.
            if (dxTextEdit2.Text.Trim().Length > 0) vCard.RemarkA = dxTextEdit2.Text.Trim();
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnCommitSave(vCard, false);
            if (!vResult.Succeed)
            {
                labelControl8.Text = vResult.ErrorExplanation;
                return;
            }
            // The dialog closes as OK only after the remote save succeeds.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.codeEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Code();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.codeEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Code();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCustomerGroups = new Wellario.EMS.BusiWinForms.CmbCustomerGroups();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.button1 = new Wellario.Common.WinForms4DXperience.DXButton();
            this.SuspendLayout();
            // 
            // 客户与卡
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "客户";
            this.textEdit1.Location = new System.Drawing.Point(100, 63);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(260, 20);
            this.labelControl2.Location = new System.Drawing.Point(20, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "原卡号";
            this.dxTextEdit1.Location = new System.Drawing.Point(100, 91);
            this.dxTextEdit1.Name = "dxTextEdit1";
            this.dxTextEdit1.Size = new System.Drawing.Size(260, 20);
            this.labelControl3.Location = new System.Drawing.Point(20, 122);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "新卡号";
            this.codeEdit1.Location = new System.Drawing.Point(100, 119);
            this.codeEdit1.Name = "codeEdit1";
            this.codeEdit1.Size = new System.Drawing.Size(260, 20);
            this.labelControl4.Location = new System.Drawing.Point(20, 150);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "确认新卡号";
            this.codeEdit2.Location = new System.Drawing.Point(100, 147);
            this.codeEdit2.Name = "codeEdit2";
            this.codeEdit2.Size = new System.Drawing.Size(260, 20);
            this.labelControl5.Location = new System.Drawing.Point(20, 178);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "客户分组";
            this.cmbCustomerGroups.Location = new System.Drawing.Point(100, 175);
            this.cmbCustomerGroups.Name = "cmbCustomerGroups";
            this.cmbCustomerGroups.Size = new System.Drawing.Size(260, 20);
            this.labelControl6.Location = new System.Drawing.Point(20, 206);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "备注";
            this.dxTextEdit2.Location = new System.Drawing.Point(100, 203);
            this.dxTextEdit2.Name = "dxTextEdit2";
            this.dxTextEdit2.Size = new System.Drawing.Size(260, 20);
            this.labelControl7.Location = new System.Drawing.Point(370, 94);
            this.labelControl7.Name = "labelControl7";
            this.labelControl8.Location = new System.Drawing.Point(370, 122);
            this.labelControl8.Name = "labelControl8";
            this.labelControl9.Location = new System.Drawing.Point(370, 150);
            this.labelControl9.Name = "labelControl9";
            this.button1.Location = new System.Drawing.Point(20, 240);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 26);
            this.button1.Text = "读卡";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormCardChange
            // 
            this.ClientSize = new System.Drawing.Size(480, 330);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dxTextEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.codeEdit1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.codeEdit2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cmbCustomerGroups);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dxTextEdit2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.button1);
            this.HeaderText = "换卡";
            this.Name = "FormCardChange";
            this.Text = "换卡";
            this.ResumeLayout(false);
        }
    }
}
