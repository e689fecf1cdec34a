/*
 * A bench query condition panel whose only change handler passes every editor change on to the
 * base panel's InformConditionChanged; the static constructor calls HappyToLogMsg.Startup once,
 * before the type is first used.
 */
namespace Wellario.EMS.ClientsControls.ASM
{
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;

    public class PanelBenchQueryContidion4Material : BenchQueryConditonPanel
    {
        private void ConditionChangedHandler(object sender, EventArgs e)
        {
            InformConditionChanged();
        }

        static PanelBenchQueryContidion4Material()
        {
            HappyToLogMsg.Startup();
        }
    }
}
