/*
 * A business form for one notice (Inform), which it reaches through the inherited CurProceeding.
 * OnFill copies title, creator name and description into the controls. OnVerifying writes the
 * edited fields back, fills in the issuer from the current session for a notice that has none, and
 * leaves the title check to FormLogy.VerifyTitle. InitializeComponent lays out label and editor
 * pairs in rows. The creator name is read-only, so it only ever reflects the model.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.Models;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.PIM
{
    /// <summary>
    /// 通知书的业务窗口类。
    /// </summary>
    /// <remarks>
    /// <para>
    ///     <note type="important">
    ///         本类继承自FormProceeding类。
    ///     </note>
    /// </para>
    /// </remarks>
    public class FormInform : FormProceeding, Wellario.EMS.BusiWinForms.GSS.IFormProceeding
    {
        #region 组件设计器生成的代码 生命周期相关的内容。

        public FormInform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The loop steps through label and editor pairs. It places each label at (12, y + 3) and
        /// each editor at x = 90, width 400, height at least 22. y starts at 160 and grows by the
        /// editor's height plus 8. For example, with 22-high boxes the rows fall at 160, 190 and
        /// 220. medContent is set to 160 high only after the loop, so its height does not shift any
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelControl5 = new LabelControl();
            this.txeSubject = new DXTextEdit();
            this.labelControl2 = new LabelControl();
            this.txeTaskCreatorName = new DXTextEdit();
            this.labelControl4 = new LabelControl();
            this.medContent = new DXMemoEdit();
            this.labelControl1 = new LabelControl();
            this.SuspendLayout();
            this.labelControl5.Text = "主题";
            this.labelControl2.Text = "发布人";
            this.labelControl4.Text = "内容";
            this.labelControl1.Text = "";
            Control[] vRows = { labelControl5, txeSubject, labelControl2, txeTaskCreatorName, labelControl4, medContent };
            for (int i = 0, y = 160; i < vRows.Length; y += vRows[i + 1].Height + 8, i += 2)
            {
                vRows[i].Location = new System.Drawing.Point(12, y + 3);
                vRows[i + 1].SetBounds(90, y, 400, System.Math.Max(vRows[i + 1].Height, 22));
            }
            this.medContent.Height = 160;
            this.labelControl1.Location = new System.Drawing.Point(12, 420);
            this.txeTaskCreatorName.Properties.ReadOnly = true;
            this.Controls.AddRange(vRows);
            this.Controls.Add(this.labelControl1);
            this.ClientSize = new System.Drawing.Size(520, 450);
            this.Name = "FormInform";
            this.Text = "通知";
            this.ResumeLayout(false);
        }

        /// <summary>把当前通知填入界面</summary>
        public override void OnFill()
        {
            // Expects CurInform to be non-null. The `as` cast gives null if CurProceeding is not
            // an Inform, and this line would then throw.
            txeSubject.Text = CurInform.Title;
            txeTaskCreatorName.Text = CurInform.Acc4Sys4CreateUserName;
            medContent.Text = CurInform.Description;
        }

        /// <summary>把界面的输入写入当前通知；发布人为登录的员工；主题不可为空</summary>
        public override bool OnVerifying()
        {
            // Only a notice without a charge user gets the session user. An existing notice keeps
            // its original issuer and creator when edited.
            if (string.IsNullOrEmpty(CurInform.ChargeUserCode))
            {
                // The chained assignment gives the charge user and the creator the same code.
                CurInform.ChargeUserCode = CurInform.Sys4CreateUserCode = Majordomo.CurSession.User.Code;
                CurInform.Acc4ChargeUserName = CurInform.Acc4Sys4CreateUserName = Majordomo.CurSession.User.Name;
            }
            // The title is trimmed, so an all-space title arrives empty at VerifyTitle. The
            // description is kept exactly as typed.
            CurInform.Title = txeSubject.Text.Trim();
            CurInform.Description = medContent.Text;
            // The title rule lives in FormLogy, and this form's verification result is exactly
            // what VerifyTitle returns.
            return FormLogy.VerifyTitle(this, CurInform);
        }

        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txeTaskCreatorName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txeSubject;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXMemoEdit medContent;
        private DevExpress.XtraEditors.LabelControl labelControl1;


        #region 窗口显示及退出前的程序与程序员自我检查

        #region IFormBussiness IFormProceeding IFormNotable IFormBussinessEntranceGuard等接口的实现。

        /// <summary>
        /// Printing through this interface does nothing for notices.
        /// </summary>
        void Wellario.EMS.BusiWinForms.GSS.IFormProceeding.OnPrint(grproLib.GridppReport aReport)
        {
        }
        #endregion

        /// <summary>
        /// The getter uses an `as` cast, so it yields null when CurProceeding holds another type.
        /// The setter stores into CurProceeding, the same storage the base form uses.
        /// </summary>
        private Wellario.EMS.Models.PIM.Inform CurInform
        {
            get
            {
                return this.CurProceeding as Wellario.EMS.Models.PIM.Inform;
            }
            set
            {
                this.CurProceeding = value;
            }
        }

        /// <summary>
        /// Returns true with no checks, so every notice can be opened.
        /// </summary>
        bool Wellario.EMS.BusiWinForms.GSS.IFormProceeding.OnOpenable()
        {
            return true;
        }

        #endregion

        #endregion
        /// <summary>
        /// Runs the logging startup once per AppDomain, before the form type is first used.
        /// </summary>
        static FormInform()
        {
            HappyToLogMsg.Startup();
        }
    }
}
