/*
 * A user control that wraps a DevExpress ChartControl for line charts with a legend. It offers
 * OnChartObjectSelected as the default event, and collects its subscribers in a private
 * HotTrackEventHandler delegate through explicit add and remove accessors.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 带有图例的线性图表控件
    /// </summary>
    [DefaultEvent("OnChartObjectSelected")]
    public class DXChartLines : XtraUserControl
    {
        private IContainer components;
        private ChartControl myChart;
        private HotTrackEventHandler mOnChartObjectSelected;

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
