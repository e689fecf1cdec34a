/*
 * Edit form for an organ customer under FormInfo. The record is read as the base class's coded
 * info and shown in a generic model editor. Individual and project fields are hidden after
 * filling. Verification requires only a non-empty name.
 */
using System;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.CRM;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;
using Wellario.Common.Utilities;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 机关客户信息窗体。
    /// </summary>
    public sealed class FormOrganCustomer : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// 当前机关客户。
        /// </summary>
        private OrganCustomer CurOrganCustomer
        {
            get
            {
                // Read-only. The "as" cast yields null when the coded info is not an
                // OrganCustomer.
                return this.CurInfoCoded as OrganCustomer;
            }
        }

        private void OnButtonExCopyClick(object sender, EventArgs e)
        {
        }

        private Wellario.EMS.ClientsControls.INM.PanelModelEditor pnlFields;

        public FormOrganCustomer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlFields = new Wellario.EMS.ClientsControls.INM.PanelModelEditor();
            this.pnlFields.Dock = DockStyle.Fill;
            this.Controls.Add(this.pnlFields);
            this.pnlFields.BringToFront();
            this.Text = "法人客户";
        }

        public override void OnFill()
        {
            // Fills before hiding, so the prefixed fields exist when HideFields runs.
            this.pnlFields.Fill(this.CurOrganCustomer);
            // 其他类型客户的字段（模型只接受本类型的值）不显示
            this.pnlFields.HideFields("Individual_", "Project_");
        }

        public override bool OnVerifying()
        {
            // Returns false and sets the status text when Name is null or empty. No other field is
            // checked.
            if (string.IsNullOrEmpty(this.CurOrganCustomer.Name))
            {
                this.StatusText = "名称不能为空";
                return false;
            }
            return true;
        }
    }
}
