/*
 * A user control hosting one DevExpress chart and exposing OnChartObjectSelected, which the
 * DefaultEvent attribute marks as the designer's default event.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 折线图
    /// </summary>
    [DefaultEvent("OnChartObjectSelected")]
    public class DXChartLines : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraCharts.ChartControl chartControl1;

        /// <summary>
        /// 事件：图表选择改变后触发
        /// </summary>
        public event HotTrackEventHandler OnChartObjectSelected;
    }
}
