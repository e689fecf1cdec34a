/*
 * Creates the first accounting period at first run from a start date, defaulting to today, and a
 * period number, defaulting to 1. IsNeeded asks the remote proxy for AccPCalendar records and is
 * true only when that query succeeds with an empty list. OnCommit checks it again, validates the
 * number, fills the record with the session user's shop, code and name, saves it through the same
 * proxy and closes with OK once the save succeeds.
 */
namespace Wellario.EMS.ClientsControls
{
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Dalsalia.Common.Interoperation;
    using Wellario.EMS.Models.FAM;
    using Wellario.EMS.ClientsCore;

    public partial class FormInit : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components = null;
        private DXButton btnOK;
        private DXTextEdit4DateTime dteDate;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblNumber;
        private DXTextEdit4Int txtNumber;
        private DXButton btnCancel;
        private DXButton btnAccount;
        private DXButton btnBDC;
        private DXButton btnPrintSpec;
        private DXButton btnMuZi;

        static FormInit()
        {
            HappyToLogMsg.Startup();
        }

        public FormInit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 尚无会计期间时(首次运行)需要初始化
        /// </summary>
        public static bool IsNeeded
        {
            get
            {
                Result r = Majordomo.CurRemoteProxy.OnQuery(typeof(AccPCalendar).FullName, null, null, false);
                // A failed query or a null list also gives false, so only a confirmed empty period
                // list counts as first run.
                return r.Succeed && r.DataAsArrayList != null && r.DataAsArrayList.Count == 0;
            }
        }

        /// <summary>
        /// 以启用日期和期间编号建立第一个会计期间；已有会计期间时不再建立
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            // Checked again at commit, since a period may have been created after the dialog
            // opened.
            if (!IsNeeded)
            {
                ShowTipFailed(txtNumber, "已有会计期间，不再建立第一个会计期间", "初始化");
                return;
            }
            if (txtNumber.Value <= 0)
            {
                ShowTipFailed(txtNumber, "期间编号须大于0", "初始化");
                return;
            }
            AccPCalendar first = new AccPCalendar();
            // The number is stored as text, e.g. 12 becomes "12".
            first.Code = txtNumber.Value.ToString();
            first.StartTime = dteDate.Value;
            first.ShopCode = Majordomo.CurSession.User.ShopCode;
            first.Sys4CreateUserCode = Majordomo.CurSession.User.Code;
            first.Acc4Sys4CreateUserName = Majordomo.CurSession.User.Name;
            Result r = Majordomo.CurRemoteProxy.OnCommitSave(first, true);
            // On failure the server's explanation is shown and the dialog stays open.
            if (!r.Succeed)
            {
                ShowTipFailed(txtNumber, r.ErrorExplanation, "初始化");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dteDate = new Wellario.Common.WinForms4DXperience.DXTextEdit4DateTime();
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtNumber = new Wellario.Common.WinForms4DXperience.DXTextEdit4Int();
            this.btnAccount = new Wellario.Common.WinForms4DXperience.DXButton();
            this.btnBDC = new Wellario.Common.WinForms4DXperience.DXButton();
            this.btnPrintSpec = new Wellario.Common.WinForms4DXperience.DXButton();
            this.btnMuZi = new Wellario.Common.WinForms4DXperience.DXButton();
            this.SuspendLayout();
            // 
            // lblDate / dteDate
            // 
            this.lblDate.Location = new System.Drawing.Point(30, 70);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "启用日期：";
            this.dteDate.Location = new System.Drawing.Point(130, 66);
            this.dteDate.Name = "dteDate";
            this.dteDate.Size = new System.Drawing.Size(200, 22);
            this.dteDate.Value = System.DateTime.Today;
            // 
            // lblNumber / txtNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(30, 104);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Text = "期间编号：";
            this.txtNumber.Location = new System.Drawing.Point(130, 100);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(200, 22);
            this.txtNumber.Value = 1;
            // 
            // btnAccount / btnBDC / btnPrintSpec / btnMuZi
            // 
            this.btnAccount.Location = new System.Drawing.Point(30, 150);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(120, 30);
            this.btnAccount.Text = "会计科目";
            this.btnAccount.Click += new System.EventHandler(this.OnOpenAccount);
            this.btnBDC.Location = new System.Drawing.Point(160, 150);
            this.btnBDC.Name = "btnBDC";
            this.btnBDC.Size = new System.Drawing.Size(120, 30);
            this.btnBDC.Text = "基础资料";
            this.btnBDC.Click += new System.EventHandler(this.OnOpenBDC);
            this.btnPrintSpec.Location = new System.Drawing.Point(290, 150);
            this.btnPrintSpec.Name = "btnPrintSpec";
            this.btnPrintSpec.Size = new System.Drawing.Size(120, 30);
            this.btnPrintSpec.Text = "打印模板";
            this.btnPrintSpec.Click += new System.EventHandler(this.OnOpenPrintSpecManagement);
            this.btnMuZi.Location = new System.Drawing.Point(420, 150);
            this.btnMuZi.Name = "btnMuZi";
            this.btnMuZi.Size = new System.Drawing.Size(120, 30);
            this.btnMuZi.Text = "系统设置";
            this.btnMuZi.Click += new System.EventHandler(this.OnOpenMuZi);
            // 
            // FormInit
            // 
            this.Controls.Add(this.btnMuZi);
            this.Controls.Add(this.btnPrintSpec);
            this.Controls.Add(this.btnBDC);
            this.Controls.Add(this.btnAccount);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.dteDate);
            this.Controls.Add(this.lblDate);
            this.HeaderText = "初始化";
            this.Name = "FormInit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "初始化";
            this.ResumeLayout(false);
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
