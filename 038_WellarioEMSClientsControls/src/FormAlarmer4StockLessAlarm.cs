using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls {
    public class FormAlarmer4StockLessAlarm : DXFrmTitle, IDXFrmTitle
    {
        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormAlarmer4StockLessAlarm()
        {
            HappyToLogMsg.Startup();
        }
    }
}
