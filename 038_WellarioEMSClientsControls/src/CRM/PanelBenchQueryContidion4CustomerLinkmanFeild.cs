/*
 * Declares an enum with two members, Id and Name, in the CRM namespace. By default numbering Id is
 * 0 and Name is 1, and those are the values a cast to int yields.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using System.Xml.Serialization;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.PPM;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Wellario;
namespace Wellario.EMS.ClientsControls.CRM {
    public enum PanelBenchQueryContidion4CustomerLinkmanFeild
    {
        Id,
        Name
    }
}
