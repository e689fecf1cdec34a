/*
 * Cash gathering form opened for a job bill. The constructor builds a CashGatheringBill from the
 * presenter's arguments and sets the full sum due as the settle amount, the total and the cash
 * part, then shows the bill in a model editor panel. On commit, a nonzero card amount sends the
 * customer through card validation in a dialog first. The bill is then saved as new, and the form
 * closes only on success. A nested RefreshJobBillEventArgs carries a job bill code.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.ClientsCore;

using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.ClientsControls.INM;

namespace Wellario.EMS.ClientsControls.RSM {
    internal partial class FormCashGathering4JobBill: DXFrmTitle, IDXFrmTitle {
        #region 事件

        /// <summary>
        /// Exit closes without saving mBill.
        /// </summary>
        private void menuItemExit_Click(object sender, EventArgs e) { Close();}


        #endregion

        #region 构造方法

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        private PanelModelEditor pnlBill;

        /// <summary>
        ///     待保存的收款单
        /// </summary>
        private readonly CashGatheringBill mBill;

        /// <summary>
        ///     以工作单的客户与待收金额建立收款单
        /// </summary>
        internal FormCashGathering4JobBill(EMSPresenter.RSM.EventArgs4PresentFormCashGathering4JobBill e) {
            // Controls must exist before pnlBill.Fill runs at the end of the constructor.
            InitializeComponent();
            mBill = new CashGatheringBill(e.CustomerCode, e.CustomerName, e.CustomerPhone, e.CustomerChargeUser, e.CustomerChargeUserPhone, e.JobBillCode);
            // The settle amount, the total and the cash part all start at the full sum due. For
            // example, 300 due gives 300 in each, so the whole sum starts out as cash.
            mBill.Amount4CurJobBillSettle = e.FullMoney2Gathering;
            mBill.Amount = e.FullMoney2Gathering;
            mBill.AmountPayByCash = e.FullMoney2Gathering;
            pnlBill.Fill(mBill);
        }

        /// <summary>
        ///     设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBill = new PanelModelEditor();
            this.SuspendLayout();
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Text = "退出";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            this.menuStrip.Items.Add(this.menuItemExit);
            this.menuStrip.Name = "menuStrip";
            this.pnlBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBill.Name = "pnlBill";
            this.Controls.Add(this.pnlBill);
            this.Controls.Add(this.menuStrip);
            this.pnlBill.BringToFront();
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.HeaderText = "工作单现款收款";
            this.Name = "FormCashGathering4JobBill";
            this.Text = "工作单现款收款";
            this.ResumeLayout(false);
        }

        #endregion

        #region Implementation of IDXFrmTitle

        /// <summary>
        ///     提交：保存收款单后关闭
        /// </summary>
        void IDXFrmTitle.OnCommit() {
            // Card validation runs only when AmountPayByCard is above 0. If the dialog is not
            // confirmed, the commit stops before anything is saved.
            if (mBill.AmountPayByCard > 0 && !ValidateCard()) return;
            // true saves the bill as a new record.
            Dalsalia.Common.Interoperation.Result result = Majordomo.CurRemoteProxy.OnCommitSave(mBill, true);
            if (!result.Succeed) {
                MessageBox.Show(this, result.ErrorExplanation, Text);
                return;
            }
            // Closes only after a successful save; on failure the message is shown and the form
            // stays open.
            Close();
        }

        /// <summary>
        ///     卡券消费：读卡验证客户的卡与密码，记下卡号
        /// </summary>
        private bool ValidateCard() {
            // The dialog gets a Customer built only from the bill's code and name; no customer is
            // loaded from the server.
            Wellario.EMS.Models.CRM.Customer customer = new Wellario.EMS.Models.CRM.Customer { Code = mBill.CustomerCode, Name = mBill.Acc4CustomerName };
            using (Wellario.EMS.BusiWinForms.EPA.IC.FormCardValidateWhenGathering frm = new Wellario.EMS.BusiWinForms.EPA.IC.FormCardValidateWhenGathering(customer)) {
                // Any dialog result other than OK, such as Cancel, makes ValidateCard return
                // false.
                if (frm.ShowDialog(this) != DialogResult.OK) return false;
                // The card code is read inside the using block, before the dialog is disposed.
                mBill.ICCardCode = frm.CardCode;
            }
            return true;
        }

        /// <summary>
        ///     关闭前是否需要用户确认，如果返回值为false，则一定不关闭窗口，需要应用程序onclose等方式关闭窗体；
        /// </summary>
        /// <returns></returns>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion


        /// <summary>
        ///     刷新页面业务票相关数据的事件所使用的参数类型
        /// </summary>
        internal partial class RefreshJobBillEventArgs: EventArgs {
            #region 构造方法

            /// <summary>
            ///     构造方法
            /// </summary>
            /// <param name="jobBillCode">当前打开的待处理的业务票编码</param>
            internal RefreshJobBillEventArgs(string jobBillCode) {
                // Stores the code, null included, for the JobBillCode property.
                this.jobBillCode = jobBillCode;
            }

            #endregion

            #region 属性

            internal string JobBillCode { get { return jobBillCode; } }

            private readonly string jobBillCode;

            #endregion
        }
    }
}
