/*
 * A combo box of assignment rule specs, filled once from EMSBuffers when the control is created.
 * Each item is a PickItem carrying the spec's Code, Name and the AssignSpec itself. Choosing an
 * item copies its Data into SelectedData, which SelectedAssignSpec and SelectedAssignSpecCode
 * read. A code assigned before the items exist is remembered and applied after loading.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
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
        public string SelectedAssignSpecCode
        {
            // Null when nothing is selected or the selection holds no AssignSpec, so reading back
            // a code that matched no item gives null.
            get { return this.SelectedAssignSpec == null ? null : this.SelectedAssignSpec.Code; }
            set
            {
                // Stored first because the list may still be empty; OnCreateControl selects it
                // again after filling.
                this.mSelectedAssignSpecCode = value;
                PickItem.SelectValue(this, value);
            }
        }
        private string mSelectedAssignSpecCode;

        /// <summary>
        /// 第一次显示时从EMSBuffers加载指派规则
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Existing items stop any repeated load, so entries are never added twice;
            // PickItem.CanLoad returning false also stops it.
            if (this.Properties.Items.Count > 0 || !PickItem.CanLoad(this)) return;
            foreach (object vSpec in Wellario.EMS.ClientsCore.EMSBuffers.PPM.AssignSpecs.Specs)
            {
                AssignSpec vAssignSpec = vSpec as AssignSpec;
                // Buffer entries that are not AssignSpec are skipped.
                if (vAssignSpec != null) this.Properties.Items.Add(new PickItem(vAssignSpec.Code, vAssignSpec.Name, vAssignSpec));
            }
            PickItem.SelectValue(this, this.mSelectedAssignSpecCode);
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            PickItem vItem = this.SelectedItem as PickItem;
            // SelectedData is set before the base raises its event, so handlers already see the
            // new AssignSpec; a selection that is not a PickItem gives null.
            this.SelectedData = vItem == null ? null : vItem.Data;
            base.OnSelectedIndexChanged(e);
        }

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
