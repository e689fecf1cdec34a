/*
 * Edits a project customer record through a generic model editor panel. OnFill loads the current
 * record and hides fields for other customer types, and OnVerifying blocks an empty name. The
 * extra button opens a contact selector, and the contact chosen there is written into the panel's
 * Man and Phone fields.
 */
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// CRM系统关联的项目资料
    /// </summary>
    public class FormProjectCustomer : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// Runs once, before the type is first used.
        /// </summary>
        static FormProjectCustomer()
        {
            global::HappyToLogMsg.Startup();
        }

        #region 内部属性

        /// <summary>
        /// 当前的项目资料
        /// </summary>
        private ProjectCustomer CurProjectCustomer
        {
            get
            {
                // The getter reads CurInfoCoded but the setter writes CurBaseInfo. The getter
                // yields null when the current info is not a ProjectCustomer.
                return CurInfoCoded as ProjectCustomer;
            }
            set
            {
                CurBaseInfo = value;
            }
        }
        #endregion

        private Wellario.EMS.ClientsControls.INM.PanelModelEditor pnlFields;

        public FormProjectCustomer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlFields = new Wellario.EMS.ClientsControls.INM.PanelModelEditor();
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.pnlFields);
            this.pnlFields.BringToFront();
            this.Text = "项目客户";
        }

        public override void OnFill()
        {
            this.pnlFields.Fill(this.CurProjectCustomer);
            // 其他类型客户的字段（模型只接受本类型的值）不显示
            this.pnlFields.HideFields("Individual_", "Organ_");
        }

        public override bool OnVerifying()
        {
            if (string.IsNullOrEmpty(this.CurProjectCustomer.Name))
            {
                // Returning false stops the save, and StatusText tells the user why.
                this.StatusText = "名称不能为空";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 更多按钮：选择来源联系人
        /// </summary>
        public override System.Collections.ArrayList OnBuildMoreButtons()
        {
            return new System.Collections.ArrayList { new MoreTabButtonItem("SourceLinkman", "来源联系人") };
        }

        /// <summary>
        /// 打开来源联系人选择器，选定的联系人填入联系代表与联系电话（提交后保存）
        /// </summary>
        public override bool OnResponseMoreButtons(MoreTabButtonItem moreTBI)
        {
            // The key passed in is not checked, so every extra button opens this selector.
            FormLinkmanSelector4ProjectCustomer vSelector = new FormLinkmanSelector4ProjectCustomer();
            // The event is static, so the handler is removed when the selector closes. Without
            // that, a later selector would keep writing into this form.
            FormLinkmanSelector4ProjectCustomer.OnProjectCreateShortcutSourceLinkmanSelected += this.OnSourceLinkmanSelected;
            vSelector.FormClosed += delegate { FormLinkmanSelector4ProjectCustomer.OnProjectCreateShortcutSourceLinkmanSelected -= this.OnSourceLinkmanSelected; };
            vSelector.Show();
            return true;
        }

        private void OnSourceLinkmanSelected(object sender, FormLinkmanSelector4ProjectCustomer.ProjectCreateShortcutSourceLinkmanSelectedEventArgs e)
        {
            // Searches nested controls by name and takes the first match. This assumes the panel
            // has controls named Man and Phone.
            this.pnlFields.Controls.Find("Man", true)[0].Text = e.SourceLinkManName;
            this.pnlFields.Controls.Find("Phone", true)[0].Text = e.SourceLinkManPhone;
        }
    }
}
