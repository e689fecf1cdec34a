/*
 * Staff performance report with eight pivot grids: the constructor sets the date scope to month
 * style after InitializeComponent, and OnCommit runs three queries with one shared condition
 * dictionary, each result feeding several grids. Four handlers end in Commit.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.HRM;

    public partial class FormReport4UserExec : DXFrmTitle, IDXFrmTitle
    {
        public FormReport4UserExec()
        {
            InitializeComponent();
            // Needs the controls created by InitializeComponent, so it must follow it.
            pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
        }

        /// <summary>
        /// 按日期范围、员工、门店统计已审核工单的员工绩效、接单与生产，分别交给各透视表
        /// </summary>
        public override void OnCommit()
        {
            // Built once and reused for all three queries, so each gets the same date, user and
            // shop values.
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            vConditions.Add("Start", pnlDateTimeScope.Start.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("End", pnlDateTimeScope.End.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("UserCode", cmbUsers.UserCode ?? "");
            vConditions.Add("ShopCodes", ckbShops.SelectedShopCodes ?? "");
            // pgc1 and pgc2 share the assigns result, pgc3, pgc4 and pgc8 the receive result, and
            // pgc5 to pgc7 the produce result; each group of grids binds the same returned object.
            pgc1.DataSource = pgc2.DataSource = RPT.Report4RPT.Query(typeof(Wellario.EMS.Models.RPT.Report4GEN2_UserStatExecs_Assigns), vConditions);
            pgc3.DataSource = pgc4.DataSource = pgc8.DataSource = RPT.Report4RPT.Query(typeof(Wellario.EMS.Models.RPT.Report4GEN2_UserStatExecs_Recieve), vConditions);
            pgc5.DataSource = pgc6.DataSource = pgc7.DataSource = RPT.Report4RPT.Query(typeof(Wellario.EMS.Models.RPT.Report4GEN2_UserStatExecs_Produce), vConditions);
        }

        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler2(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler3(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler4(object sender, EventArgs e)
        {
            Commit();
        }

    }
}
