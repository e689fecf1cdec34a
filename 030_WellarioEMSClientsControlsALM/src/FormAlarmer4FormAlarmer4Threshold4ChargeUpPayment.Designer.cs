namespace Wellario.EMS.ClientsControls.ALM
{
    public class FormAlarmer4FormAlarmer4Threshold4ChargeUpPayment : Dalsalia.UI.WinForms4DXperience.DXFrmTitle, Dalsalia.UI.WinForms4DXperience.IDXFrmTitle
    {
        private System.ComponentModel.IContainer components = null;
        private Dalsalia.UI.WinForms4DXperience.DXDgvViewer dxDgvViewer1;
        private Dalsalia.UI.WinForms4DXperience.DXButton dxButton1;

        void Dalsalia.UI.WinForms4DXperience.IDXFrmTitle.OnCommit()
        {

        }

        bool Dalsalia.UI.WinForms4DXperience.IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
