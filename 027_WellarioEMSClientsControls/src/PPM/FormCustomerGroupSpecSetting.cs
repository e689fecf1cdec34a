/*
 * WinForms settings dialog on the DXFrmTitle base, with a group list box, text, number, color,
 * memo and check editors, and a context menu. Four of its click handlers form two pairs. Both
 * handlers in a pair call the same form method, SpecifySelected or UnspecifySelected, so two
 * separate triggers run one action. A static field keeps one shared instance of the form, and a
 * static Disposed handler sets that field back to null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.Models.PPM;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsControls.PPM
{
    public partial class FormCustomerGroupSpecSetting : DXFrmTitle, IDXFrmTitle
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox listBoxGroups;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit1;
        private Wellario.Common.WinForms4DXperience.DXButton button1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Wellario.Common.WinForms4DXperience.DXColorEdit colorEdit1;
        private Wellario.Common.WinForms4DXperience.DXButton button2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXMemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure figureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure figureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure figureEdit3;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure figureEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure figureEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        //--------------------------------------------------------------Singleton
        private static FormCustomerGroupSpecSetting mF;

        bool mStateFlag;

        /// <summary>
        /// Runs HappyToLogMsg.Startup once, before the first instance is created or any static
        /// member, including mF, is touched.
        /// </summary>
        static FormCustomerGroupSpecSetting()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Static, so it needs no instance and changes only the shared mF field; after this
        /// Disposed event fires, mF holds null rather than a form reference.
        /// </summary>
        private static void mFormServices_Disposed(object sender, EventArgs e)
        {
            mF = null;
        }

        /// <summary>
        /// Has the same body as firstActionAlt_Click, and both call SpecifySelected, so any change
        /// to what specifying does belongs in that method, not in either handler.
        /// </summary>
        private void firstAction_Click(object sender, EventArgs e)
        {
            SpecifySelected();
        }

        private void firstActionAlt_Click(object sender, EventArgs e)
        {
            SpecifySelected();
        }

        /// <summary>
        /// Paired with secondActionAlt_Click; both run UnspecifySelected, so the two triggers stay
        /// identical as long as neither handler gains its own code.
        /// </summary>
        private void secondAction_Click(object sender, EventArgs e)
        {
            UnspecifySelected();
        }

        private void secondActionAlt_Click(object sender, EventArgs e)
        {
            UnspecifySelected();
        }

        /// <summary>
        /// Empty body, so raising this event changes nothing on the form.
        /// </summary>
        private void reserved_Click(object sender, EventArgs e)
        {
        }
    }
}
