/*
 * Material issue form whose date and combo editors only set isConditionChanged when they change,
 * rather than querying at once. The first date editor also sets the flag on mouse down, before any
 * value has changed.
 */
using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.EMS.Models.PPM;
using DevExpress.XtraGrid.Columns;
namespace Wellario.EMS.ClientsControls.PPM
{
    [EMSCaption("材料发料单")]
    public sealed partial class FormProduceTakeOver : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Mouse down alone marks the condition as changed, even if no new date is picked.
        /// </summary>
        private void dateEdit1_MouseDown(object sender, EventArgs e)
        {
            isConditionChanged = true;
        }

        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            isConditionChanged = true;
        }

        private void dateEdit2_EditValueChanged(object sender, EventArgs e)
        {
            isConditionChanged = true;
        }

        private void eaComComboEdit1_EditValueChanged(object sender, EventArgs e)
        {
            isConditionChanged = true;
        }

        private void eaComComboEdit2_EditValueChanged(object sender, EventArgs e)
        {
            isConditionChanged = true;
        }

        
    }
}
