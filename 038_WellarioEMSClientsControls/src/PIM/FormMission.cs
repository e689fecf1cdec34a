/*
 * Two forms built on FormProceeding edit a mission and a log. Each lays out label and editor pairs
 * and copies data between the current proceeding and those editors: OnFill fills the controls from
 * the model, and OnVerifying writes them back and returns false, after a message, when the trimmed
 * title is empty. FormLogy holds static helpers for customer, charge user, participants and
 * linkman that both forms call. In either form, choosing another customer reloads the linkman list
 * without applying any linkman id. FormMission adds start and end times and a priority radio group
 * whose items come from an attribute on Mission.PRI.
 */
using System.Windows.Forms;
using grproLib;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.PIM;
using DevExpress.XtraEditors;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsControls.PIM
{
    public class FormMission : FormProceeding, IFormProceeding
    {

        /// <summary>
        /// A typed view of CurProceeding, null when that is not a Mission; OnFill and OnVerifying
        /// therefore need a Mission to be set first.
        /// </summary>
        private Mission CurMission
        {
            get
            {
                return CurProceeding as Mission;
            }
            set
            {
                CurProceeding = value;
            }
        }

        /// <summary>把当前任务填入界面</summary>
        public override void OnFill()
        {
            textEdit1.Text = CurMission.Title;
            // Times are shown to the minute; seconds are dropped, so saving through OnVerifying
            // stores them with zero seconds.
            dateTimeEdit1.Text = CurMission.StartTime.ToString("yyyy-MM-dd HH:mm");
            dateTimeEdit2.Text = CurMission.EndTime.ToString("yyyy-MM-dd HH:mm");
            // Selects the radio item whose value equals the stored PRI string; those items are
            // added in the constructor.
            radioGroup.EditValue = CurMission.PRI;
            FormLogy.FillPeople(customerSelect, textEdit2, usersCheck, CurMission.CustomerCode, CurMission.Acc4CustomerName, CurMission.ChargeUserCode, CurMission.ParticipateUserCodes);
            FormLogy.FillLinkman(linkmansCombo, CurMission.CustomerCode, CurMission.LinkmanId);
            contentEdit.Text = CurMission.Description;
        }

        /// <summary>把界面的输入写入当前任务；主题不可为空</summary>
        public override bool OnVerifying()
        {
            System.DateTime vTime;
            CurMission.Title = textEdit1.Text.Trim();
            // A time that cannot be parsed leaves the model's existing value unchanged instead of
            // failing.
            if (System.DateTime.TryParse(dateTimeEdit1.Text, out vTime)) CurMission.StartTime = vTime;
            if (System.DateTime.TryParse(dateTimeEdit2.Text, out vTime)) CurMission.EndTime = vTime;
            // With no item chosen, EditValue is null and an empty string is stored.
            CurMission.PRI = (string)radioGroup.EditValue ?? "";
            CurMission.CustomerCode = customerSelect.SelectedCode ?? "";
            CurMission.Acc4CustomerName = customerSelect.SelectedCustomerName ?? "";
            // The linkman id is stored only when a linkman name is selected; otherwise both id and
            // name become empty.
            CurMission.LinkmanId = linkmansCombo.LinkmanName == null ? "" : linkmansCombo.LinkmanId.ToString();
            CurMission.Acc4LinkmanName = linkmansCombo.LinkmanName ?? "";
            CurMission.ParticipateUserCodes = usersCheck.SelectedUserCodes ?? "";
            CurMission.Acc4ParticipateUserNames = usersCheck.SelectedUserNames ?? "";
            FormLogy.VerifyChargeUser(textEdit2, CurMission);
            CurMission.Description = contentEdit.Text;
            // All fields are written before the title check, so the model is already updated even
            // when this returns false.
            return FormLogy.VerifyTitle(this, CurMission);
        }

        void IFormProceeding.OnPrint(GridppReport report)
        {
        }
        public FormMission()
        {
            InitializeComponent();
            // 优先级的选项：任务模型的优先级别属性所列的值与说明
            EMSModelEditControl4DXRadioGroupAttribute vPRI = (EMSModelEditControl4DXRadioGroupAttribute)System.Attribute.GetCustomAttribute(typeof(Mission).GetProperty("PRI"), typeof(EMSModelEditControl4DXRadioGroupAttribute));
            for (int i = 0; i < vPRI.Values.Length; i++)
                radioGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(vPRI.Values[i], vPRI.Descriptions[i]));
        }

        /// <summary>
        /// The loop lays out vRows as label/editor pairs: a label at x 12 and y + 3, its editor at
        /// x 90 with width 400 and a height of at least 22. y starts at 160 and grows by the
        /// editor's height plus 8, so a 22-pixel editor at 160 puts the next row at 190.
        /// contentEdit is last, so raising its height to 120 afterwards moves no other row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new LabelControl();
            this.textEdit1 = new DXTextEdit();
            this.label2 = new LabelControl();
            this.dateTimeEdit1 = new DXTextEdit4DateTime();
            this.label3 = new LabelControl();
            this.dateTimeEdit2 = new DXTextEdit4DateTime();
            this.label4 = new LabelControl();
            this.radioGroup = new RadioGroup();
            this.label5 = new LabelControl();
            this.customerSelect = new Wellario.EMS.BusiWinForms.SltCustomer();
            this.label6 = new LabelControl();
            this.linkmansCombo = new Wellario.EMS.ClientsControls.CRM.ComboLinkmans();
            this.customerSelect.OnSelectedChanged += delegate { FormLogy.FillLinkman(this.linkmansCombo, this.customerSelect.SelectedCode, null); };
            this.label7 = new LabelControl();
            this.textEdit2 = new CmbUsers();
            this.label8 = new LabelControl();
            this.usersCheck = new CkbUsers();
            this.label9 = new LabelControl();
            this.contentEdit = new DXMemoEdit();
            this.SuspendLayout();
            this.label1.Text = "主题";
            this.label2.Text = "开始时间";
            this.label3.Text = "结束时间";
            this.label4.Text = "优先级";
            this.label5.Text = "相关客户";
            this.label6.Text = "联络人";
            this.label7.Text = "负责人";
            this.label8.Text = "参与人员";
            this.label9.Text = "内容";
            Control[] vRows = { label1, textEdit1, label2, dateTimeEdit1, label3, dateTimeEdit2, label4, radioGroup, label5, customerSelect,
                label6, linkmansCombo, label7, textEdit2, label8, usersCheck, label9, contentEdit };
            for (int i = 0, y = 160; i < vRows.Length; y += vRows[i + 1].Height + 8, i += 2)
            {
                vRows[i].Location = new System.Drawing.Point(12, y + 3);
                vRows[i + 1].SetBounds(90, y, 400, System.Math.Max(vRows[i + 1].Height, 22));
            }
            this.contentEdit.Height = 120;
            this.Controls.AddRange(vRows);
            this.ClientSize = new System.Drawing.Size(520, 680);
            this.Name = "FormMission";
            this.Text = "任务";
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components;
        private Wellario.EMS.BusiWinForms.SltCustomer customerSelect;
        private LabelControl label1;
        private DXTextEdit4DateTime dateTimeEdit1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private DXMemoEdit contentEdit;
        private DXTextEdit textEdit1;
        private LabelControl label5;
        private Wellario.EMS.ClientsControls.CRM.ComboLinkmans linkmansCombo;
        private CmbUsers textEdit2;
        private LabelControl label6;
        private LabelControl label7;
        private LabelControl label8;
        private DXTextEdit4DateTime dateTimeEdit2;
        private RadioGroup radioGroup;
        private CkbUsers usersCheck;
        private LabelControl label9;
    }

    /// <summary>
    /// Log counterpart of FormMission, without times or priority; its internal static helpers are
    /// also called by FormMission.
    /// </summary>
    public class FormLogy : FormProceeding, IFormProceeding
    {

        /// <summary>
        /// Null when CurProceeding is not a Logy; the fill and verify methods need a Logy to be
        /// set.
        /// </summary>
        private Logy CurLogy
        {
            get
            {
                return CurProceeding as Logy;
            }
            set
            {
                CurProceeding = value;
            }
        }

        /// <summary>把当前日志填入界面</summary>
        public override void OnFill()
        {
            textEdit1.Text = CurLogy.Title;
            FillPeople(customerSelect, textEdit2, usersCheck, CurLogy.CustomerCode, CurLogy.Acc4CustomerName, CurLogy.ChargeUserCode, CurLogy.ParticipateUserCodes);
            FillLinkman(linkmansCombo, CurLogy.CustomerCode, CurLogy.LinkmanId);
            contentEdit.Text = CurLogy.Description;
        }

        /// <summary>把界面的输入写入当前日志；主题不可为空</summary>
        public override bool OnVerifying()
        {
            // Same write-back order as FormMission: every field first, then the title check.
            CurLogy.Title = textEdit1.Text.Trim();
            CurLogy.CustomerCode = customerSelect.SelectedCode ?? "";
            CurLogy.Acc4CustomerName = customerSelect.SelectedCustomerName ?? "";
            CurLogy.LinkmanId = linkmansCombo.LinkmanName == null ? "" : linkmansCombo.LinkmanId.ToString();
            CurLogy.Acc4LinkmanName = linkmansCombo.LinkmanName ?? "";
            CurLogy.ParticipateUserCodes = usersCheck.SelectedUserCodes ?? "";
            CurLogy.Acc4ParticipateUserNames = usersCheck.SelectedUserNames ?? "";
            VerifyChargeUser(textEdit2, CurLogy);
            CurLogy.Description = contentEdit.Text;
            return VerifyTitle(this, CurLogy);
        }

        /// <summary>相关客户（编号与名称）、负责人（员工编号）与参与人员（员工编号，逗号分隔）填入界面</summary>
        internal static void FillPeople(SltCustomer customer, CmbUsers chargeUser, CkbUsers users, string customerCode, string customerName, string chargeUserCode, string userCodes)
        {
            // The customer is pushed only when a code exists; with an empty code the selector is
            // left as it was.
            if (!string.IsNullOrEmpty(customerCode))
                customer.PushInfo(new Wellario.EMS.Models.CRM.Customer { Code = customerCode, Name = customerName }, false);
            chargeUser.ActiveAll(true, false, true, false, false);
            // The charge user is chosen by employee code; VerifyChargeUser reads it back through
            // UserCode and UserName.
            chargeUser.EditValue = chargeUserCode;
            users.SelectedUserCodes = userCodes;
            users.ShopCode = users.ShopCode; // 已载入员工时重新载入，按编号勾选
        }

        /// <summary>联络人：相关客户的联系人，选中保存的一个；换了客户时重新载入</summary>
        internal static void FillLinkman(Wellario.EMS.ClientsControls.CRM.ComboLinkmans linkmans, string customerCode, string linkmanId)
        {
            System.Guid vId;
            // Items are reloaded for the customer first, so the id set next can match one of them.
            linkmans.RefreshItems(customerCode);
            // Empty or non-GUID ids are skipped, so this call sets no linkman.
            if (System.Guid.TryParse(linkmanId, out vId)) linkmans.LinkmanId = vId;
        }

        /// <summary>负责人：选定员工的编号与姓名</summary>
        internal static void VerifyChargeUser(CmbUsers chargeUser, Wellario.EMS.Models.Proceeding proceeding)
        {
            // Code and name are both written, with null stored as an empty string.
            proceeding.ChargeUserCode = chargeUser.UserCode ?? "";
            proceeding.Acc4ChargeUserName = chargeUser.UserName ?? "";
        }

        /// <summary>事项标题（模型中不可为空）未输入时提示</summary>
        internal static bool VerifyTitle(IWin32Window owner, Wellario.EMS.Models.Proceeding proceeding)
        {
            // Both OnVerifying methods set Title from trimmed text before calling this, so a title
            // of only spaces fails here.
            if (proceeding.Title.Length > 0) return true;
            MessageBox.Show(owner, "请输入主题", "保存");
            return false;
        }

        void IFormProceeding.OnPrint(GridppReport report)
        {
        }
        public FormLogy()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new LabelControl();
            this.textEdit1 = new DXTextEdit();
            this.label2 = new LabelControl();
            this.customerSelect = new Wellario.EMS.BusiWinForms.SltCustomer();
            this.label3 = new LabelControl();
            this.linkmansCombo = new Wellario.EMS.ClientsControls.CRM.ComboLinkmans();
            this.customerSelect.OnSelectedChanged += delegate { FormLogy.FillLinkman(this.linkmansCombo, this.customerSelect.SelectedCode, null); };
            this.label4 = new LabelControl();
            this.textEdit2 = new CmbUsers();
            this.label5 = new LabelControl();
            this.usersCheck = new CkbUsers();
            this.label6 = new LabelControl();
            this.contentEdit = new DXMemoEdit();
            this.SuspendLayout();
            this.label1.Text = "主题";
            this.label2.Text = "相关客户";
            this.label3.Text = "联络人";
            this.label4.Text = "负责人";
            this.label5.Text = "参与人员";
            this.label6.Text = "内容";
            Control[] vRows = { label1, textEdit1, label2, customerSelect, label3, linkmansCombo, label4, textEdit2, label5, usersCheck, label6, contentEdit };
            for (int i = 0, y = 160; i < vRows.Length; y += vRows[i + 1].Height + 8, i += 2)
            {
                vRows[i].Location = new System.Drawing.Point(12, y + 3);
                vRows[i + 1].SetBounds(90, y, 400, System.Math.Max(vRows[i + 1].Height, 22));
            }
            this.contentEdit.Height = 120;
            this.Controls.AddRange(vRows);
            this.ClientSize = new System.Drawing.Size(520, 600);
            this.Name = "FormLogy";
            this.Text = "日志";
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components;
        private LabelControl label1;
        private DXMemoEdit contentEdit;
        private DXTextEdit textEdit1;
        private LabelControl label2;
        private CmbUsers textEdit2;
        private LabelControl label3;
        private CkbUsers usersCheck;
        private LabelControl label4;
        private Wellario.EMS.ClientsControls.CRM.ComboLinkmans linkmansCombo;
        private LabelControl label5;
        private Wellario.EMS.BusiWinForms.SltCustomer customerSelect;
        private LabelControl label6;
    }
}
