/*
 * Problem bill statistics shown in four grids: OnCommit runs RPT_Report4UserProblem once per
 * viewer, sending the loop index as By so each grid gets its own breakdown. This class's own
 * ResetConditions sets the date scope to month style; the constructor calls it, and the reset
 * handler calls it before committing.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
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
    using Wellario.EMS.Models.SRM;

    public partial class FormReport4UserProblem : DXFrmTitle, IDXFrmTitle
    {
        public FormReport4UserProblem()
        {
            InitializeComponent();
            // Applies the default month scope once the controls exist.
            ResetConditions();
        }

        /// <summary>
        /// 按日期范围、门店统计已审核问题单：按责任员工、问题类型、门店与问题单各列一表
        /// </summary>
        public override void OnCommit()
        {
            DXDgvViewer[] vViewers = { dgvViewer1, dgvViewer2, dgvViewer3, dgvViewer4 };
            for (int i = 0; i < vViewers.Length; i++)
            {
                // A fresh dictionary each pass; reusing one would make the second Add of Start
                // throw, since Dictionary.Add rejects duplicate keys.
                System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
                vConditions.Add("Start", pnlDateTimeScope.Start.ToString("yyyy-MM-dd HH:mm:ss"));
                vConditions.Add("End", pnlDateTimeScope.End.ToString("yyyy-MM-dd HH:mm:ss"));
                vConditions.Add("ShopCodes", ckbShops.SelectedShopCodes ?? "");
                // By runs from 0 for dgvViewer1 to 3 for dgvViewer4, following the array order.
                vConditions.Add("By", i);
                vViewers[i].DataSource = RPT.Report4RPT.Query(typeof(Wellario.EMS.Models.RPT.Report4Sum4GongDan4YeWuWenTiView), "RPT_Report4UserProblem", vConditions);
            }
        }

        private void ResetConditions()
        {
            pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
        }

        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler2(object sender, EventArgs e)
        {
            Commit();
        }

        private void ResetAndCommitHandler(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }

        private void EmptyHandler(object sender, EventArgs e)
        {
        }

    }
}
