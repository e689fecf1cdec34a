/*
 * A label-list panel that, as shown, only names itself and creates an empty component container.
 */
using System.Windows.Forms;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.PIM;
using Wellario.Common.Device.ICCard;
using Wellario.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.CRM
{
    public partial class WrapupPanelBusinessOverview : DXLabelList
    {
        public WrapupPanelBusinessOverview()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Creates only the component container and sets the control name; no child controls or
        /// menus are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Name = "WrapupPanelBusinessOverview";
        }
        private System.ComponentModel.IContainer components;
    }
}
