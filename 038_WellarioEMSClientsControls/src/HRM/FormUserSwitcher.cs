using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>
    /// 窗体：切换用户
    /// </summary>
    public class FormUserSwitcher : DXFrmTitle, IDXFrmTitle
    {
        #region IDXFrmTitle 成员


        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        #endregion

        
    }
}
