/*
 * Negotiated price form whose toolbar handlers all delegate. Eight buttons call SelectDefault with
 * themselves as sender, and the sender is the only thing that differs between those handlers.
 * Eight more buttons call ApplyDiscount with a fixed text value, running from 9.5 down to 6.0 in
 * steps of 0.5. Together the handlers hold no logic of their own, so any change in behavior
 * belongs in SelectDefault or ApplyDiscount.
 */
using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.ClientsCore;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 窗体：客户商议价格
    /// </summary>
    [EMSCaption("客户商议价格")]
    internal partial class FormNegotiatedPrices : DXFrmTitle, IDXFrmTitle
    {
        #region DefaultSelect

        /// <summary>
        /// The handler passes its own sender on unchanged; replacing it with null would leave
        /// SelectDefault nothing to tell these buttons apart by.
        /// </summary>
        private void barButtonItem13_ItemClick(object sender, EventArgs e)
        {
            SelectDefault(sender);
        }

        private void barButtonItem8_ItemClick(object sender, EventArgs e)
        {
            SelectDefault(sender);
        }

        private void barButtonItem7_ItemClick(object sender, EventArgs e)
        {
            SelectDefault(sender);
        }

        private void barButtonItem6_ItemClick(object sender, EventArgs e)
        {
            SelectDefault(sender);
        }

        private void barButtonItem5_ItemClick(object sender, EventArgs e)
        {
            SelectDefault(sender);
        }

        private void barButtonItem4_ItemClick(object sender, EventArgs e)
        {
            SelectDefault(sender);
        }

        private void barButtonItem3_ItemClick(object sender, EventArgs e)
        {
            SelectDefault(sender);
        }

        private void barButtonItem2_ItemClick(object sender, EventArgs e)
        {
            SelectDefault(sender);
        }
        #endregion

        #region 小大面板

        /// <summary>
        /// The value is passed as a string, not a number. Button numbering does not follow value
        /// order: barButtonItem9 gives 9.0 and barButtonItem15 gives 7.0.
        /// </summary>
        private void barButtonItem14_ItemClick(object sender, EventArgs e)
        {
            ApplyDiscount("9.5");
        }

        private void barButtonItem9_ItemClick(object sender, EventArgs e)
        {
            ApplyDiscount("9.0");
        }

        private void barButtonItem10_ItemClick(object sender, EventArgs e)
        {
            ApplyDiscount("8.5");
        }

        private void barButtonItem11_ItemClick(object sender, EventArgs e)
        {
            ApplyDiscount("8.0");
        }

        private void barButtonItem12_ItemClick(object sender, EventArgs e)
        {
            ApplyDiscount("7.5");
        }

        private void barButtonItem15_ItemClick(object sender, EventArgs e)
        {
            ApplyDiscount("7.0");
        }

        private void barButtonItem16_ItemClick(object sender, EventArgs e)
        {
            ApplyDiscount("6.5");
        }

        private void barButtonItem17_ItemClick(object sender, EventArgs e)
        {
            ApplyDiscount("6.0");
        }
        #endregion
    }
}
