/*
 * Holds the arguments raised when a linkman is chosen as a project customer's source, and routes
 * this form's UI events. OnCommit fills them from the selected grid row. SourceLinkManPhone
 * carries the fixed phone, or the mobile number when the fixed phone is empty.
 */
using System;
using System.Windows.Forms;
using Frm = DevExpress.XtraEditors.XtraForm;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore;


namespace Wellario.EMS.ClientsControls.CRM {
    public partial class FormLinkmanSelector4ProjectCustomer: DXFrmTitle, IDXFrmTitle {
        /// <summary>
        ///     项目客户来源为联系人时选择联系人的窗体返回结果时产生的事件所使用的参数定义
        /// </summary>
        public class ProjectCreateShortcutSourceLinkmanSelectedEventArgs: EventArgs {
            #region 属性

            /// <summary>
            ///     项目客户来源类型为联系人时所选择出的来源联系人
            /// </summary>
            public Guid SourceLinkManId { get; set; }


            /// <summary>
            ///     项目客户来源类型为联系人时所选择出的来源联系人的名称
            /// </summary>
            public string SourceLinkManName { get; set; }


            /// <summary>
            ///     项目客户来源类型为联系人时所选择出的来源联系人的固定电话
            /// </summary>
            public string SourceLinkManPhone { get; set; }

            #endregion
        }


        #region Implementation of IDXFrmTitle

        /// <summary>
        /// Returning true lets the form close without a confirmation step.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion

        /// <summary>
        /// The exit menu item commits the current choice rather than discarding it.
        /// </summary>
        private void menuItemExit_Click(object sender, EventArgs e) { Commit(); }


        private void layoutViewCustomer_Click(object sender, EventArgs e) { VisitLinkmansPickList(); }


        private void layoutViewCustomer_DoubleClick(object sender, EventArgs e) { VisitLinkmansPickList(); }


        /// <summary>
        /// A single click, a double click and the OK button all lead to the same pick-list visit.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) { VisitLinkmansPickList(); }
    }
}
