/*
 * Query-condition panel for assets, built on BenchQueryConditonPanel, whose handler forwards
 * demand changes to InformConditionChanged.
 */
using System;
using System.Windows.Forms;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Dalsalia.Data.Models;
using Dalsalia.Common.Utilities;
using Wellario.EMS.Models;
using Wellario.Assets.Clients.Models;

namespace Wellario.EMS.ClientsControls.ASM
{
    public class PanelBenchQueryContidion4Assert : BenchQueryConditonPanel
    {
        static PanelBenchQueryContidion4Assert()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Any sender raising this event makes the panel report that its condition changed.
        /// </summary>
        private void _DemandChangedHandler(object sender, EventArgs e)
        {
            InformConditionChanged();
        }
    }
}
