/*
 * A user control that wraps a DevExpress ChartControl for bar charts. It exposes
 * OnChartObjectSelected as the designer's default event, and keeps that event's handlers in a
 * private HotTrackEventHandler delegate field.
 */
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 条形图表控件
    /// </summary>
    [DefaultEvent("OnChartObjectSelected")]
    public class DXChartBars : XtraUserControl
    {
        private HotTrackEventHandler mOnChartObjectSelected;
        private IContainer components;
        private ChartControl myChart;

        /// <summary>
        /// 图表的对象被选定的事件
        /// </summary>
        public event HotTrackEventHandler OnChartObjectSelected
        {
            add { mOnChartObjectSelected += value; }
            remove { mOnChartObjectSelected -= value; }
        }
    }
}
