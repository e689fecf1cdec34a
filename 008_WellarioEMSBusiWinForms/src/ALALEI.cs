/*
 * Holds five internal static integer fields shared within the assembly as process-wide mutable
 * state; nothing here assigns them, so each reads zero until other code sets it.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using Dalsalia.Common.Interoperation;
using Wellario.Common.Utilities;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using System.Drawing.Printing;
using System.IO.Compression;
using Dalsalia.Data.Models;

namespace Wellario.EMS.BusiWinForms
{
    public static class ALALEI
    {
        internal static int AREA_ONE_START;
        internal static int AREA_ONE_END;
        internal static int AREA_TWO_START;
        internal static int AREA_TWO_END;
        internal static int CSHRESULT;
    }
}
