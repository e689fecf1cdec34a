using System.Windows.Forms;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.PIM;
using Wellario.Common.Device.ICCard;
using Wellario.Common.Interoperation;
using Wellario.Common.WinForms.Devices;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    public partial class WrapupPanelBusinessOverview : DXLabelList
    {
        public WrapupPanelBusinessOverview()
        {
            this.InitializeComponent();
        }
        private System.ComponentModel.IContainer components;
    }
}
