/*
 * Edit form for a user record on FormInfo. One PanelModelEditor fills the whole form and is filled
 * from the current user. Before saving, OnVerifying demands a code and a name. The insert, update
 * and delete events all clear the HRM buffer in ClientsCore.EMSBuffers.
 */
using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.HRM;
using System;
using Wellario.EMS.BusiWinForms.GSS;
using System.Windows.Forms;
using Wellario.EMS.ClientsControls.INM;

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>
    /// 用户
    /// </summary>
    public sealed class FormUser : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// 当前用户
        /// </summary>
        User CurUser
        {
            // `as` yields null unless the coded info is a User; OnVerifying reads CurUser.Code
            // directly, so it expects a User to be loaded.
            get => CurInfoCoded as User;
            // Assigns CurBaseInfo, while the getter reads CurInfoCoded.
            set => CurBaseInfo = value;
        }

        /// <summary>
        /// The single editor panel; the form's whole display goes through its Fill.
        /// </summary>
        PanelModelEditor pnlUser;

        public FormUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        void InitializeComponent()
        {
            this.pnlUser = new PanelModelEditor();
            this.SuspendLayout();
            this.pnlUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.pnlUser);
            this.pnlUser.BringToFront();
            this.Text = "员工";
            this.OnInfoInserted += new System.EventHandler(this.OnUserSaved);
            this.OnInfoUpdated += new System.EventHandler(this.OnUserSaved);
            this.OnInfoDeleted += new System.EventHandler(this.OnUserDeleted);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前用户
        /// </summary>
        public override void OnFill()
        {
            // The panel is given the typed user, which is null for any other info type.
            pnlUser.Fill(CurUser);
        }

        /// <summary>
        /// 员工编号、姓名不可为空
        /// </summary>
        public override bool OnVerifying()
        {
            // Both code and name must be non-empty; whitespace-only values still pass this test.
            if (string.IsNullOrEmpty(CurUser.Code) || string.IsNullOrEmpty(CurUser.Name))
            {
                MessageBox.Show(this, "请输入员工编号和姓名", "员工");
                // Returned after the message so the caller knows verification failed.
                return false;
            }
            return true;
        }

        void OnUserChanged(object sender, EventArgs e)
        {
            ClientsCore.EMSBuffers.HRM.Clear();
        }

        /// <summary>
        /// Runs after both insert and update, so the HRM buffer never holds data from before the
        /// save.
        /// </summary>
        void OnUserSaved(object sender, EventArgs e)
        {
            ClientsCore.EMSBuffers.HRM.Clear();
        }

        void OnUserDeleted(object sender, EventArgs e)
        {
            // A deleted user is cleared from the buffer the same way.
            ClientsCore.EMSBuffers.HRM.Clear();
        }

        /// <summary>
        /// 构建流程历史。
        /// </summary>
        void IFormInfo.OnBuildInfoFlowHistoryLabels()
        {
        }
    }
}
