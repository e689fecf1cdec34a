using System.Windows.Forms;
using Wellario.EMS.BusiWinForms.GSS;
namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    /// 用于展现独立的表单
    /// </summary>
    public static class Helper4Present4INM
    {
    }
}
