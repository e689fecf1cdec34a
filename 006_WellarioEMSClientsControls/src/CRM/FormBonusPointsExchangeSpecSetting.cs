/*
 * A settings window with a grid editor and OK and Cancel buttons. Once the form is first shown, it
 * calls GetCnsmptnSpec after the base OnShown work has run. A static field holds one instance, and
 * mF_Disposed sets it back to null when that form is disposed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.CRM
{
    public partial class FormBonusPointsExchangeSpecSetting : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvEditor dgvSpecs;
        private DXButton btnOK;
        private DXButton btnCancel;

        static FormBonusPointsExchangeSpecSetting mF;

        bool mBeLoading = false;

        static FormBonusPointsExchangeSpecSetting()
        {
            HappyToLogMsg.Startup();
        }

        private static void mF_Disposed(object sender, EventArgs e)
        {
            mF = null;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            GetCnsmptnSpec();
        }
    }
}
