using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary> 指派规则规格下拉框 </summary>
    public partial class CmbAssignSpecs : DXComboBoxEdit
    {
        public CmbAssignSpecs()
        {
            InitializeComponent();
        }

        /// <summary> 选中的指派规则编码 </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string SelectedAssignSpecCode { get; set; }

        /// <summary> 选中的指派规则 </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public AssignSpec SelectedAssignSpec
        {
            get { return this.SelectedData as AssignSpec; }
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;

        /// <summary> Required method for Designer support - do not modify  the contents of this method with the code editor. </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
