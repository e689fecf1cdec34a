/*
 * Production report form for one job bill. It takes the job bill code, shows title and detail
 * edits, and saves a new ProduceLog through the remote proxy when the report button or commit is
 * used. A successful save clears both edits so the next entry starts empty, and commit then closes
 * the form.
 */
using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore;

using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls.PPM {
    internal sealed partial class FormProduceLog: DXFrmTitle, IDXFrmTitle {
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DXTextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl lblDetail;
        private DXTextEdit txtDetail;
        private DXButton toolBarButtonOperationReport;
        /// <summary>
        /// Fixed at construction; it is the code every saved log carries and the one shown in the
        /// header.
        /// </summary>
        private readonly string mJobBillCode;

        /// <summary>
        /// The code is stored before InitializeComponent, which builds the header from
        /// mJobBillCode. In the other order the header would end with no code.
        /// </summary>
        public FormProduceLog(string jobBillCode) {
            mJobBillCode = jobBillCode;
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtTitle = new DXTextEdit();
            this.lblDetail = new DevExpress.XtraEditors.LabelControl();
            this.txtDetail = new DXTextEdit();
            this.toolBarButtonOperationReport = new DXButton();
            this.SuspendLayout();
            this.lblTitle.Location = new System.Drawing.Point(30, 73);
            this.lblTitle.Text = "工序";
            this.txtTitle.Location = new System.Drawing.Point(100, 70);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(440, 21);
            this.lblDetail.Location = new System.Drawing.Point(30, 113);
            this.lblDetail.Text = "内容";
            this.txtDetail.Location = new System.Drawing.Point(100, 110);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new System.Drawing.Size(440, 21);
            this.toolBarButtonOperationReport.Location = new System.Drawing.Point(100, 150);
            this.toolBarButtonOperationReport.Name = "toolBarButtonOperationReport";
            this.toolBarButtonOperationReport.Size = new System.Drawing.Size(120, 36);
            this.toolBarButtonOperationReport.Text = "报工";
            this.toolBarButtonOperationReport.Click += new EventHandler(this.toolBarButtonOperationReport_Click);
            this.Controls.AddRange(new Control[] { this.lblTitle, this.txtTitle, this.lblDetail, this.txtDetail, this.toolBarButtonOperationReport });
            this.HeaderText = "生产报工：" + mJobBillCode;
            this.Name = "FormProduceLog";
            this.Text = this.HeaderText;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 报工：记下本作业单的一条生产日志（操作人为当前用户）
        /// </summary>
        private void OperationReport() {
            ProduceLog vLog = new ProduceLog();
            vLog.JobBillCode = mJobBillCode;
            vLog.Title = txtTitle.Text;
            vLog.Detail = txtDetail.Text;
            // UserCode stays unset when there is no session.
            if (Majordomo.CurSession != null) vLog.UserCode = Majordomo.CurSession.User.Code;
            // true saves the log as a new record.
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vLog, true);
            if (!vResult.Succeed) {
                MessageBox.Show(this, vResult.ErrorExplanation, "报工");
                return;
            }
            // Cleared only on success, so a failed report keeps the typed text for another try.
            txtTitle.Text = txtDetail.Text = "";
        }

        public override void OnCommit() {
            OperationReport();
            this.Close();
        }
        #region 事件订阅

        #region 按钮事件处理程序

        private void toolBarButtonOperationReport_Click(object sender, EventArgs e) { OperationReport(); }

        #endregion

        #endregion

        #region Implementation of IDXFrmTitle

        /// <summary>
        /// True means closing is never held back.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion
    }
}
