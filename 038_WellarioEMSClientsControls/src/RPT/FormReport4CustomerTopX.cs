using System;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.BDC;
using DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.ClientsControls.RPT
{
    [EMSCaption("客户Top X报表")]
    public partial class FormReport4CustomerTopX : DXFrmTitle, IDXFrmTitle
    {
        private void deTime1_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void deTime2_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit2_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit3_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit4_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit5_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit6_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit7_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void sendtotaskbarCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void deTime3_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void deTime4_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void barButtonItem1_ItemClick(object sender, EventArgs e)
        {
            ResetConditions();

            Commit();
        }
    }
}
