using Wellario.EMS.Models;
using DevExpress.XtraEditors;
using Dalsalia.Common.Interoperation;
namespace Wellario.EMS.ClientsControls.PPM
{
    public static class Helper4Present4PPM
    {
        /// <summary>
        /// Runs Startup once, before the first call to any helper method.
        /// </summary>
        static Helper4Present4PPM()
        {
            global::HappyToLogMsg.Startup();
        }
    }
}
