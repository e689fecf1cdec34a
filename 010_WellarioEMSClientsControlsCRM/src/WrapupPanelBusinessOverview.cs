/*
 * Business overview panel on DXLabelList whose constructor only runs InitializeComponent; the
 * customer summary window stacks it at height 50.
 */
using System.ComponentModel;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 业务概况窗口卡面板
    /// </summary>
    public partial class WrapupPanelBusinessOverview : DXLabelList
    {
        #region 变量
        private IContainer components;
        #endregion

        public WrapupPanelBusinessOverview()
        {
            InitializeComponent();
        }
    }
}
