/*
 * Declares a static helper class whose only member here is a static constructor that calls Startup
 * once, the first time the class is used.
 */
using Dalsalia.Data;
using Dalsalia.Data.Models;
using Dalsalia.Common;
using Dalsalia.UI;
using Dalsalia.Business;
using System.Windows.Forms;
using Wellario.EMS.Models.BMDC;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.BPM;
using Wellario.EMS.Models.SRM;
using Wellario.EMS.Models.EPA;
using Wellario.EMS.Models.BASE;
using Dalsalia.Data.Models.ASC;
using Wellario.EMS.Connective;

namespace Wellario.EMS.ClientsControls.SRM
{
    public static class Helper4Present4SRM
    {
        static Helper4Present4SRM()
        {
            HappyToLogMsg.Startup();
        }
    }
}
