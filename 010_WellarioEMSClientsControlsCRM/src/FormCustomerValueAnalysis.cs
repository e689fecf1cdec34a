using System;
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using grproLib;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 客户业务价值分析
    /// </summary>
    public class FormCustomerValueAnalysis : DXFrmTitle, IDXFrmTitle
    {
        #region 变量
        private IContainer components;
        private SltCustomer sltCustomer;
        private DXButton dxButton1;
        private DXButton dxButton2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private DXDgvViewer dgv1;
        private DXDgvViewer dgv2;
        /// <summary>
        /// The chart, the pie control and the Grid++Report object show the analysis. m_Labels and
        /// m_Values hold the data.
        /// </summary>
        private ChartControl chartControl1;
        private DXChartPies chartPies1;
        private LabelControl labelControl1;
        private GridppReport report;
        private string[] m_Labels;
        private double[] m_Values;
        #endregion

        #region 控件事件
        /// <summary>
        /// Closing is never blocked. The form has no unsaved state to check.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        /// <summary>
        /// This handler is empty, so buttons routed here have no effect.
        /// </summary>
        private void Frm_Button_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
