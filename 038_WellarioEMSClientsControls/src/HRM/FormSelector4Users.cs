/*
 * Popup selector that lists each user in EMSBuffers.HRM.Users whose IsLeave is false, one
 * read-only row with code, name and mobile phone, filled once in the constructor. OnSelect copies
 * the current row into a UserSimplified, writes its code into DgvCell when that cell is set, and
 * raises OnUsersSelected with both.
 */
#region

using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;

#endregion

// ReSharper disable once CheckNamespace
namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>弹出选择器 --用户选择器</summary>
    public class FormSelector4Users : FormPopupSelector
    {
        private DataGridView gv;

        /// <summary>选中员工后发生（单元格已填入员工编号）</summary>
        public event System.EventHandler<UsersSelectedEventArgs> OnUsersSelected;

        public FormSelector4Users()
        {
            InitializeComponent();
            foreach (Wellario.EMS.Models.HRM.User vUser in Wellario.EMS.ClientsCore.EMSBuffers.HRM.Users)
                if (!vUser.IsLeave) gv.Rows.Add(vUser.Code, vUser.Name, vUser.MobilePhone);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.gv = new DataGridView();
            this.SuspendLayout();
            this.gv.AllowUserToAddRows = false;
            this.gv.Columns.Add("Code", "员工编号");
            this.gv.Columns.Add("Name", "姓名");
            this.gv.Columns.Add("MobilePhone", "手机号码");
            this.gv.Location = new System.Drawing.Point(6, 6);
            this.gv.Name = "gv";
            this.gv.ReadOnly = true;
            this.gv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gv.Size = new System.Drawing.Size(468, 268);
            this.gv.MouseDoubleClick += new MouseEventHandler(this.GvMouseDoubleClick);
            this.Controls.Add(this.gv);
            this.Text = "选择员工";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 选择所在行的员工：填入单元格并通知
        /// </summary>
        protected override bool OnSelect()
        {
            // With no current row nothing is written or raised, and false is returned.
            if (gv.CurrentRow == null) return false;
            Wellario.EMS.Models.HRM.UserSimplified vUser = new Wellario.EMS.Models.HRM.UserSimplified();
            // Cell indexes follow the column order added in InitializeComponent: 0 code, 1 name, 2
            // mobile phone.
            vUser.Code = (string)gv.CurrentRow.Cells[0].Value;
            vUser.Name = (string)gv.CurrentRow.Cells[1].Value;
            vUser.MobilePhone = (string)gv.CurrentRow.Cells[2].Value;
            if (DgvCell != null) DgvCell.Value = vUser.Code;
            if (OnUsersSelected != null) OnUsersSelected(this, new UsersSelectedEventArgs(DgvCell, vUser));
            return true;
        }

        static FormSelector4Users()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Double-click selects and then closes; Close runs even when OnSelect returned false.
        /// </summary>
        private void GvMouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnSelect();
            Close();
        }
    }
}
