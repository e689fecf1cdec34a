/*
 * A selector built on SltBase whose properties read the selected supplier's name, phone, payable
 * account code and prepay account code by passing a field key to GetSelectedValue.
 */
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.SRM;
namespace Wellario.EMS.ClientsControls.SRM
{
    /// <summary>
    /// Makes OnSelectedChanged the default event, the one the designer wires when the control is
    /// double-clicked.
    /// </summary>
    [System.ComponentModel.DefaultEvent ("OnSelectedChanged")]
    public class SltSupplier : Wellario.EMS.BusiWinForms.SltBase
    {
        private System.ComponentModel.IContainer components;
        public string SelectedSupplierName
        {
            get
            {
                // Each getter looks up its key exactly as written, so renaming a key changes which
                // field is read.
                return GetSelectedValue("名称");
            }
        }
        public string SelectedSupplierPhone
        {
            get
            {
                return GetSelectedValue("电话");
            }
        }
        public string SelectedSupplierPayableAccountCode
        {
            get
            {
                return GetSelectedValue("PayableAccountCode");
            }
        }
        public string SelectedSupplierPrepayAccountCode
        {
            get
            {
                return GetSelectedValue("PrepayAccountCode");
            }
        }
    }

}
