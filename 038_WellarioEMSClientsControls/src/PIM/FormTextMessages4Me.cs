/*
 * A single-instance window listing the messages received by the current user. Present reuses the
 * static mForm until its Disposed handler sets it back to null. On load, it queries TextMessage
 * rows with an IN condition on RecieveUserCode, sorted by Code descending, so the newest come
 * first. The grid is bound only when the call succeeded.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
namespace Wellario.EMS.ClientsControls.PIM {
    public partial class FormTextMessages4Me : DXFrmTitle, IDXFrmTitle
    {
        private static FormTextMessages4Me mForm;
        private DXDgvViewer dgvMessages;

        public FormTextMessages4Me()
        {
            InitializeComponent();
        }

        /// <summary>打开我收到的消息（只开一个）</summary>
        public static FormTextMessages4Me Present()
        {
            if (mForm == null)
            {
                mForm = new FormTextMessages4Me();
                mForm.Disposed += new EventHandler(mForm_Disposed);
            }
            mForm.Show();
            mForm.Activate();
            return mForm;
        }

        void IDXFrmTitle.OnCommit()
        {
        }

        /// <summary>列出我收到的消息：发给我的与发给全部员工的（收信员工编号为空）</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            System.Collections.Generic.IDictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // For user code "U01" the value is "U01,", a two-item list whose second item is empty,
            // the receiver code Send uses for messages to every employee.
            vConditions.Add("RecieveUserCode IN", Majordomo.CurSession.User.Code + ",");
            var vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(TextMessage).FullName, "", vConditions, "Code DESC");
            if (vResult.Succeed) dgvMessages.DataSource = vResult.DataAsDataTable;
        }

        private void InitializeComponent()
        {
            this.dgvMessages = new DXDgvViewer();
            this.SuspendLayout();
            this.dgvMessages.Dock = DockStyle.Fill;
            this.Controls.Add(this.dgvMessages);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "FormTextMessages4Me";
            this.Text = "我收到的消息";
            this.ResumeLayout(false);
        }

        private static void mForm_Disposed(object sender, EventArgs e)
        {
            // Resetting the static reference allows Present to create a new window after this one
            // is gone.
            FormTextMessages4Me.mForm = null;
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private static void InitializeStaticFields()
        {
        }

        static FormTextMessages4Me()
        {
            HappyToLogMsg.Startup();
            InitializeStaticFields();
        }
    }
}
