namespace Wellario.EMS.ClientsControls.ASM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms.ComponentEx;
    using Wellario.Common.WinForms.DataBinding;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Models;
    using Wellario.EMS.BusiWinForms.QueryCondition20.ASM;
    using Wellario.EMS.BusiWinForms.QueryCondition20.SRM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Properties;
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
