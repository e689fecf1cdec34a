/*
 * Stock amount report whose OnCommit runs RPT_Report4MaterialStockAmount for the MaterialStock
 * model with null conditions, so every commit sends the same request regardless of the form's
 * controls, bound to dgvViewer; the static constructor calls HappyToLogMsg.Startup once before
 * first use.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.GSS;

    public sealed partial class FormReport4MaterialStockAmount : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 列出各门店、分仓耗材的库存数量与账面金额
        /// </summary>
        public override void OnCommit()
        {
            dgvViewer.DataSource = Report4RPT.Query(typeof(Wellario.EMS.Models.INM.MaterialStock), "RPT_Report4MaterialStockAmount", null);
        }

        static FormReport4MaterialStockAmount()
        {
            HappyToLogMsg.Startup();
        }
    }
}
