#region

using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;

#endregion

// ReSharper disable once CheckNamespace
namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>弹出选择器 --用户选择器</summary>
    public class FormSelector4Users : FormPopupSelector
    {
        static FormSelector4Users()
        {
            HappyToLogMsg.Startup();
        }

        private void GvMouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnSelect();
            Close();
        }
    }
}
