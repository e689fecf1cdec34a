/*
 * Charge-up gathering form for a job bill. The constructor builds a ChargeUpGatheringBill from the
 * presenter's arguments, with 0 as the last constructor argument. It then copies the customer name
 * and phone, sets Amount to the full sum due and shows the bill in a model editor. Commit saves
 * the bill as new and closes the form only on success. A nested RefreshJobBillEventArgs carries a
 * job bill code.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.ClientsCore;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.ClientsControls.INM;

namespace Wellario.EMS.ClientsControls.RSM {
    /// <summary>
    ///     业务票提交时关联的预缴费票据收款窗体
    /// </summary>
    /// <remarks>
    ///     从待处理业务票中弹出预缴费收款票<br />
    ///     在弹出之前必须已经保存待处理的业务票
    /// </remarks>
    internal partial class FormChargeUpGathering4JobBill: DXFrmTitle, IDXFrmTitle {
        #region 构造方法

        /// <summary>
        /// Fills the form above the 50-pixel bottom padding set in InitializeComponent.
        /// </summary>
        private PanelModelEditor pnlBill;

        /// <summary>
        ///     待保存的收款单
        /// </summary>
        private readonly ChargeUpGatheringBill mBill;

        /// <summary>
        ///     以工作单的客户与待收金额建立收款单
        /// </summary>
        internal FormChargeUpGathering4JobBill(EMSPresenter.RSM.EventArgs4PresentFormChargeUpGathering4JobBill e) {
            // InitializeComponent must run first, because it creates pnlBill, which Fill uses.
            InitializeComponent();
            mBill = new ChargeUpGatheringBill(e.CustomerCode, e.CustomerChargeUser, e.CustomerChargeUserPhone, e.JobBillCode, 0);
            // Name and phone are set after construction, since the constructor call passes
            // neither.
            mBill.Acc4CustomerName = e.CustomerName;
            mBill.Acc4CustomerPhone = e.CustomerPhone;
            // Only Amount takes the sum due; for example, 500 due gives Amount 500.
            mBill.Amount = e.FullMoney2Gathering;
            pnlBill.Fill(mBill);
        }

        /// <summary>
        ///     设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.pnlBill = new PanelModelEditor();
            this.SuspendLayout();
            this.pnlBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBill.Name = "pnlBill";
            this.Controls.Add(this.pnlBill);
            this.pnlBill.BringToFront();
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.HeaderText = "工作单挂账收款";
            this.Name = "FormChargeUpGathering4JobBill";
            this.Text = "工作单挂账收款";
            this.ResumeLayout(false);
        }

        #endregion

        #region Implementation of IDXFrmTitle

        /// <summary>
        ///     提交：保存收款单后关闭
        /// </summary>
        void IDXFrmTitle.OnCommit() {
            // true saves as a new record. On failure the message is shown and the form stays open
            // for another try.
            Dalsalia.Common.Interoperation.Result result = Majordomo.CurRemoteProxy.OnCommitSave(mBill, true);
            if (!result.Succeed) {
                MessageBox.Show(this, result.ErrorExplanation, Text);
                return;
            }
            // Reached only after a successful save, so an unsaved bill never closes the window
            // this way.
            Close();
        }

        /// <summary>
        ///     关闭前是否需要用户确认，如果返回值为false，则一定不关闭窗口，需要应用程序onclose等方式关闭窗体；
        /// </summary>
        /// <returns></returns>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion

        #region 事件订阅

        /// <summary>
        ///     刷新页面业务票相关数据的事件所使用的参数类型
        /// </summary>
        internal partial class RefreshJobBillEventArgs: EventArgs {
            #region 构造方法

            /// <summary>
            ///     构造方法
            /// </summary>
            /// <param name="jobBillCode">当前打开的待处理业务票编码</param>
            internal RefreshJobBillEventArgs(string jobBillCode) {
                // Stores the code for the read-only JobBillCode property.
                this.jobBillCode = jobBillCode;
            }

            #endregion

            #region 属性

            internal string JobBillCode { get { return jobBillCode; } }

            private readonly string jobBillCode;

            #endregion
        }

        #endregion
    }
}
