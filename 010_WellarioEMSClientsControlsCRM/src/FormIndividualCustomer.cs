/*
 * Edit form for an individual customer, hosted by the FormInfo base. The current record is read as
 * the base class's coded info and shown in a generic model editor that fills the form. Fields
 * prefixed for organ or project customers are hidden after filling. Verification only requires a
 * non-empty name.
 */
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
    /// 个人客户信息窗体。
    /// </summary>
    public class FormIndividualCustomer : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// 当前客户个人。
        /// </summary>
        private IndividualCustomer CurIndividualCustomer
        {
            // The "as" cast yields null when the coded info is not an IndividualCustomer, and
            // OnFill and OnVerifying would then receive or dereference null.
            get
            {
                return this.CurInfoCoded as IndividualCustomer;
            }
            set
            {
                // Writes go to CurBaseInfo while reads come from CurInfoCoded, so the base class
                // must expose the same object through both.
                this.CurBaseInfo = value;
            }
        }

        private Wellario.EMS.ClientsControls.INM.PanelModelEditor pnlFields;

        public FormIndividualCustomer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlFields = new Wellario.EMS.ClientsControls.INM.PanelModelEditor();
            this.pnlFields.Dock = DockStyle.Fill;
            this.Controls.Add(this.pnlFields);
            this.pnlFields.BringToFront();
            this.Text = "自然人客户";
        }

        public override void OnFill()
        {
            // Fills first, because hiding acts on the fields the editor has just created for this
            // record.
            this.pnlFields.Fill(this.CurIndividualCustomer);
            // 其他类型客户的字段（模型只接受本类型的值）不显示
            this.pnlFields.HideFields("Organ_", "Project_");
        }

        /// <summary>
        /// Returns false and sets the status text when Name is null or empty. No other field is
        /// checked.
        /// </summary>
        public override bool OnVerifying()
        {
            if (string.IsNullOrEmpty(this.CurIndividualCustomer.Name))
            {
                this.StatusText = "名称不能为空";
                return false;
            }
            return true;
        }
    }
}
