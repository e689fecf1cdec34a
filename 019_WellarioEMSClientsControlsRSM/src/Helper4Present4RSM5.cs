/*
 * Holds no members beyond a static constructor, which calls HappyToLogMsg.Startup once, before the
 * class is first used.
 */
namespace Wellario.EMS.ClientsControls.RSM
{
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.GSS;
    using Wellario.EMS.Models.RSM;

    public static class Helper4Present4RSM5
    {
        static Helper4Present4RSM5()
        {
            HappyToLogMsg.Startup();
        }
    }
}
