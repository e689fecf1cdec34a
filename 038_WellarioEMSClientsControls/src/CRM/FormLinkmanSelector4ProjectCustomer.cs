/*
 * Declares, for a linkman selector form, handlers that call RefreshData whenever either check box
 * or the name text changes, and a confirm button that goes through Commit. It also declares a
 * static event and an argument type that carry a source linkman's id, name and phone to
 * subscribers.
 */
namespace Wellario.EMS.ClientsControls.CRM
{
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.CRM;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using System;
    using System.Data;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    public partial class FormLinkmanSelector4ProjectCustomer : DXFrmTitle, IDXFrmTitle
    {
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private IContainer components;
        private DXDgvViewer dxDgvViewer;
        private DXTextEdit dxTxtbName;
        private string mFilterText;
        private DataTable dataTable;

        /// <summary>
        /// Because the event is static, every instance of the form shares it, and subscribers stay
        /// referenced until they unsubscribe.
        /// </summary>
        internal static event EventHandler<ProjectCreateShortcutSourceLinkmanSelectedEventArgs> OnProjectCreateShortcutSourceLinkmanSelected;

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void DXButton1_Click(object sender, EventArgs e)
        {
            this.Commit();
        }

        /// <summary>
        /// Each of the three filter inputs calls RefreshData on every change, so typing in the name
        /// box refilters once per keystroke.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void dxTxtbName_TextChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        static FormLinkmanSelector4ProjectCustomer()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// This is a plain property bag. Each property reads and writes its backing field with no
        /// checks, so Guid.Empty or a null name or phone passes through unchanged.
        /// </summary>
        public class ProjectCreateShortcutSourceLinkmanSelectedEventArgs : EventArgs
        {
            private Guid mSourceLinkManId;
            private string mSourceLinkManName;
            private string mSourceLinkManPhone;

            public Guid SourceLinkManId
            {
                get
                {
                    return this.mSourceLinkManId;
                }
                set
                {
                    this.mSourceLinkManId = value;
                }
            }

            public string SourceLinkManName
            {
                get
                {
                    return this.mSourceLinkManName;
                }
                set
                {
                    this.mSourceLinkManName = value;
                }
            }

            public string SourceLinkManPhone
            {
                get
                {
                    return this.mSourceLinkManPhone;
                }
                set
                {
                    this.mSourceLinkManPhone = value;
                }
            }

            static ProjectCreateShortcutSourceLinkmanSelectedEventArgs()
            {
                HappyToLogMsg.Startup();
            }
        }
    }
}
