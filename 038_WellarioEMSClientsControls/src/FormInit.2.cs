using DevExpress.Utils;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.Util;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.BDC;
using Wellario.EMS.ClientsControls.DataViewers.HRM.Special;
using Wellario.EMS.ClientsControls.DataViewers.INM.MaterialCode;
using Wellario.EMS.ClientsControls.DataViewers.PPM.Customer;
using Wellario.EMS.ClientsControls.DataViewers.SRM.Vendor;
using Wellario.EMS.ClientsControls.FAM;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsControls.OAM;
using Wellario.EMS.ClientsControls.Utils;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.EMSBuffers;
using Wellario.EMS.ClientsCore.EMSBuffers.BDC;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSBuffers.INM;
using Wellario.EMS.ClientsCore.EMSBuffers.OAM;
using Wellario.EMS.ClientsCore.EMSBuffers.PPM;
using Wellario.EMS.ClientsCore.EMSBuffers.RSM;
using Wellario.EMS.ClientsCore.EMSBuffers.SRM;
using Wellario.EMS.ClientsCore.EMSBuffers.SSM;
using Wellario.EMS.Models.HRM;
using Wellario.Service.BusiService.Connections;
using Wellario.Service.Proxy4WCFs;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls
{
    public class FormInit : DXFrmTitle, IDXFrmTitle
    {
        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        void OnOpenAccount(object sender, EventArgs e)
        {
            FAM.FormAccount.Present();
        }

        void OnOpenBDC(object sender, EventArgs e)
        {
            BDC.FormBDC.Present();
        }

        void OnOpenPrintSpecManagement(object sender, EventArgs e)
        {
            GSS.FormPrintSpecManagement.Present();
        }

        void OnOpenMuZi(object sender, EventArgs e)
        {
            BDC.FormMuZi.Present();
        }
    }
}
