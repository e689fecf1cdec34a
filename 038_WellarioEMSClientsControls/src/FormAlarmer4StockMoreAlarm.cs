using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls {
    public class FormAlarmer4StockMoreAlarm : DXFrmTitle, IDXFrmTitle
    {
        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormAlarmer4StockMoreAlarm()
        {
            HappyToLogMsg.Startup();
        }
    }
}
