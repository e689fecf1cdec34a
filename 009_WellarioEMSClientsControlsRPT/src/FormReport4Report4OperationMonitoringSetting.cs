/*
 * Declares the controls of a visual warning-settings form, two labels and fourteen check editors,
 * and implements IDXFrmTitle.OnConfirmClose explicitly.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 运营监测预警：可视化预警设置
    /// </summary>
    public partial class FormReport4Report4OperationMonitoringSetting : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private LabelControl labelControl1;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit8;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit10;
        private CheckEdit checkEdit11;
        private CheckEdit checkEdit12;
        private CheckEdit checkEdit13;
        private CheckEdit checkEdit14;
        private LabelControl labelControl2;

        /// <summary>
        /// Returns true unconditionally and inspects none of the fourteen check boxes.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
