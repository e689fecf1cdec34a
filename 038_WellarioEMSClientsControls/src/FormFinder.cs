/*
 * Finder form held as one static instance. The static constructor creates that instance, and the
 * Disposed handler clears the field. OK returns selectedResult through ReturnResult, and Cancel
 * calls Cancel.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore.EMSBuffers;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.Models.BASE;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PPM;
using Frm = DevExpress.XtraEditors.XtraForm; 

namespace Wellario.EMS.ClientsControls {
    /// <summary>
    ///     依赖块查找器窗体
    /// </summary>
    internal partial class FormFinder: DXFrm {
        /// <summary>
        ///     惟一的一个实例
        /// </summary>
        private static FormFinder formFinder;


        /// <summary>
        /// Runs once, before the type is first used, so formFinder exists from then on.
        /// </summary>
        static FormFinder() {
            formFinder = new FormFinder();
        }


        /// <summary>
        /// Static, so it can be attached to the static instance's Disposed event.
        /// </summary>
        private static void formFinder_Disposed(object sender, EventArgs e) { formFinder = null; }


        /// <summary>
        /// ReturnResult gets selectedResult and null as its second argument.
        /// </summary>
        private void OK_Click(object sender, EventArgs e) { ReturnResult(selectedResult, null); }


        private void Cancel_Click(object sender, EventArgs e) { Cancel(); }
    }
}
