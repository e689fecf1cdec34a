/*
 * Checks, while a charge is being collected, that a card belongs to the given customer and that
 * the typed password matches it. Reading fills the number box from the card reader. Validation
 * loads the card remotely, compares the owner code and the password, and closes the dialog with OK
 * only when both match. Callers then read CardCode for the accepted number. Only the constructor
 * taking a customer sets the customer and creates the reader.
 */
using Wellario.EMS.ICCard;
using Wellario.Common.WinForms4DXperience;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.BusiWinForms.EPA.IC
{
    /// <summary>
    /// 售电收费时，客户读卡验证窗体
    /// </summary>
    public class FormCardValidateWhenGathering : DXFrmTitle, IDXFrmTitle
    {
        private Customer customer;
        private WellarioICCard icCard;
        private System.ComponentModel.IContainer components;
        private DXTextEdit textEdit1;
        private System.Windows.Forms.Label label1;
        private DXTextEdit textEdit2;
        private System.Windows.Forms.Label label2;
        private DXButton button1;
        private DXButton button2;

        static FormCardValidateWhenGathering()
        {
            global::HappyToLogMsg.Startup();
        }

        public FormCardValidateWhenGathering()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 收款时验证该客户的卡
        /// </summary>
        public FormCardValidateWhenGathering(Customer customer) : this()
        {
            this.customer = customer;
            icCard = new WellarioICCard();
        }

        /// <summary>
        /// 验证通过的卡号
        /// </summary>
        public string CardCode
        {
            // Trimmed text of the number box, also used as the key for the remote lookup.
            get { return textEdit1.Text.Trim(); }
        }

        /// <summary>
        /// 读卡：读出读卡器上的卡号
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                textEdit1.Text = icCard.WellarioSN;
            }
            catch (System.InvalidOperationException ex)
            {
                // Read failures only show a message box; the number box keeps its previous text.
                MessageBox.Show(this, ex.Message, Text);
            }
        }

        /// <summary>
        /// 验证：卡须是该客户的卡，输入的密码须是卡的消费密码
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            Card vCard = null;
            // An empty number skips the remote call and ends in the not-found message.
            if (CardCode.Length > 0)
            {
                Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(Card).FullName, CardCode);
                vCard = vResult.Succeed ? vResult.Data as Card : null;
            }
            // Checks run in order so only the first failure is shown: missing card, then owner
            // code, then password; the password is compared untrimmed and a null card password
            // counts as empty, so an empty entry matches it.
            string vError = vCard == null ? "卡不存在，请读卡" : vCard.CustomerCode != customer.Code ? "不是客户“" + customer.Name + "”的卡"
                : textEdit2.Text != (vCard.Password ?? string.Empty) ? "密码不正确" : string.Empty;
            if (vError.Length > 0)
            {
                MessageBox.Show(this, vError, Text);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        public override void OnCommit()
        {
            // The title bar's commit runs the same validation as the button.
            button2_Click(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.textEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.textEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.button1 = new Wellario.Common.WinForms4DXperience.DXButton();
            this.button2 = new Wellario.Common.WinForms4DXperience.DXButton();
            this.SuspendLayout();
            // 
            // label1、textEdit1
            // 
            this.label1.Location = new System.Drawing.Point(20, 66);
            this.label1.Name = "label1";
            this.label1.Text = "卡号";
            this.textEdit1.Location = new System.Drawing.Point(100, 63);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(220, 20);
            // 
            // label2、textEdit2
            // 
            this.label2.Location = new System.Drawing.Point(20, 94);
            this.label2.Name = "label2";
            this.label2.Text = "密码";
            this.textEdit2.Location = new System.Drawing.Point(100, 91);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.PasswordChar = '*';
            this.textEdit2.Size = new System.Drawing.Size(220, 20);
            // 
            // button1、button2
            // 
            this.button1.Location = new System.Drawing.Point(330, 60);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 26);
            this.button1.Text = "读卡";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Location = new System.Drawing.Point(330, 88);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 26);
            this.button2.Text = "验证";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FormCardValidateWhenGathering
            // 
            this.ClientSize = new System.Drawing.Size(440, 220);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.HeaderText = "读卡验证";
            this.Name = "FormCardValidateWhenGathering";
            this.Text = "读卡验证";
            this.ResumeLayout(false);
        }
    }
}
