/*
 * Declares a DevExpress user control that holds a ChartControl and offers a hot-track event,
 * OnChartObjectSelected, as its designer default event; its static constructor runs
 * HappyToLogMsg.Startup once, before the type is first used.
 */
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    [DefaultEvent("OnChartObjectSelected")]
    public class DXChartPies : XtraUserControl
    {
        private IContainer components;
        private ChartControl chartControl;
        private HotTrackEventHandler chartObjectSelectedHandler;
        public event HotTrackEventHandler OnChartObjectSelected;

        static DXChartPies()
        {
            HappyToLogMsg.Startup();
        }
    }
}
