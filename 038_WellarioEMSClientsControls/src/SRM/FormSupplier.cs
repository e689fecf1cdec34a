/*
 * Supplier info form on FormInfo. A model editor panel shows the current record, and a single
 * extra tab button, keyed Account, opens the supplier's account window.
 */
using Wellario.EMS.Models.SRM;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.ClientsControls.GSS;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.INM;

namespace Wellario.EMS.ClientsControls.SRM {
    public sealed class FormSupplier: FormInfo, IFormInfo, IMoreTabButton {

        /// <summary>
        /// Docked to fill the form; OnFill binds it to the current record.
        /// </summary>
        private PanelModelEditor pnlInfo;

        public FormSupplier()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlInfo = new PanelModelEditor();
            this.SuspendLayout();
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Name = "pnlInfo";
            this.Controls.Add(this.pnlInfo);
            this.pnlInfo.BringToFront();
            this.Name = "FormSupplier";
            this.Text = "供应商";
            this.ResumeLayout(false);
        }

        public override void OnFill()
        {
            // CurInfoCoded is shown whatever its type.
            pnlInfo.Fill(CurInfoCoded);
        }

        /// <summary>
        /// 更多按钮：供应商账户
        /// </summary>
        public override System.Collections.ArrayList OnBuildMoreButtons()
        {
            // The key Account is what OnResponseMoreButtons matches.
            return new System.Collections.ArrayList { new MoreTabButtonItem("Account", "供应商账户") };
        }

        public override bool OnResponseMoreButtons(MoreTabButtonItem moreTBI)
        {
            // Returns false for any other key, or when the current record is not a Supplier,
            // leaving the button unhandled here.
            if (moreTBI.Key != "Account" || CurSupplier == null) return false;
            // Passes the supplier's Code, not the object.
            FormSupplierAccount.Present(CurSupplier.Code);
            return true;
        }
        #region 属性

        /// <summary>
        /// 获取当前供应商
        /// </summary>
        private Supplier CurSupplier { get { return CurInfoCoded as Supplier; } }

        #endregion
    }
}
