/*
 * Declares a titled dialog with a grid editor, OK and Cancel buttons and fields for a bill number,
 * quantity and material code. Its static constructor calls HappyToLogMsg.Startup once, before the
 * class is first used.
 */
using Wellario.EMS.Models;

using DevExpress.XtraEditors;
using Wellario.EMS.ClientsControls;
using DevExpress.XtraNavBar;
using System.ComponentModel;
using Wellario.EMS.ClientsCore;
using DevExpress.XtraGrid;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.BusiWinForms.GSS;
namespace Wellario.EMS.ClientsControls.PPM
{
	public class FormProduceSendAndGets : Wellario.Common.WinForms4DXperience.DXFrmTitle, Wellario.Common.WinForms4DXperience.IDXFrmTitle
	{
        private System.ComponentModel.IContainer components;

        private Wellario.Common.WinForms4DXperience.DXDgvEditor dgvEditor;

        private Wellario.Common.WinForms4DXperience.DXButton btnOK;

        private Wellario.Common.WinForms4DXperience.DXButton btnCancel;

        private string _billNo;

        private decimal _quantity;

        private string _materialCode;

        static FormProduceSendAndGets()
        {
            global::HappyToLogMsg.Startup();
        }
	}
}
