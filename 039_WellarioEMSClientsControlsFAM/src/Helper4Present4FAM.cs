using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Dalsalia.UI.WinForms4DXperience;
using Dalsalia.Data.Models;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.Models.FAM;
using DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.ClientsControls.FAM
{
    public static partial class Helper4Present4FAM
    {
    }
}
