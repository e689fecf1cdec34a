using System;
using static Wellario.EMS.ClientsCore.EMSBuffers.INM;
using Wellario.EMS.Models.INM;
using Frm = DevExpress.XtraEditors.XtraForm;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.INM {
    /// <summary>
    ///     物料详细信息窗体
    /// </summary>
    public sealed partial class FormMaterial : FormInfo, IFormInfo {
        /// <summary>
        ///     获取当前物料对象
        /// </summary>
        private Models.INM.Material CurMaterial { get { return CurInfoCoded as Models.INM.Material; } set { CurBaseInfo = value; } }

        #region 事件处理程序

        private void tbtnRead_Click(object sender, EventArgs e) {
            INMMaterial.Clear();
        }


        private void treeView_AfterCollapse(object sender, EventArgs e) {
            INMMaterial.Clear();
        }
        
        private void treeView_AfterExpand(object sender, EventArgs e) {
            INMMaterial.Clear();
        }
        #endregion
    }
}
