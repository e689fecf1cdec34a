/*
 * Declares Helper4Present4RSM, a static class with no members. The using directives above it,
 * including the static import of Helper4Present's members, bring in the types that any member
 * added to the class could use.
 */
using Dalsalia.Data.Models;
using BillM = Wellario.EMS.Models.GSS;
using SA = Wellario.EMS.Models.SA;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms.ICCard;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dalsalia.UI.WinForms4DXperience;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using Wellario.EMS.BusiWinForms.SA;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.ClientsControls.NBS;
using static Wellario.EMS.ClientsControls.Helper4Present;

namespace Wellario.EMS.ClientsControls.RSM
{
    public static class Helper4Present4RSM
    {
    }
}
