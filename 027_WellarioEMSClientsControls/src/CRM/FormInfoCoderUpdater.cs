namespace Wellario.EMS.ClientsControls.CRM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.CRM;
    using Wellario.EMS.Models.GSS;

    public sealed partial class FormInfoCoderUpdater : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Specs and coders are keyed by string; the form reads both to edit the prefix, length,
        /// start, mode and enabled settings.
        /// </summary>
        private IDictionary<string, InfoSpec> infoSpecs;
        private IDictionary<string, InfoCoder> infoCoders;
        private bool isLoading;
        private IContainer components;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private DXMemoEdit txtRemark;
        private LabelControl label4;
        private LabelControl label5;
        private DXTextEdit txtPrefix;
        private DXTextEdit4Int txtLength;
        private CheckEdit chkEnabled;
        private ToolTip toolTip;
        private RadioGroup rdgMode;
        private LabelControl label6;
        private LabelControl label7;
        private DXTextEdit4Int txtStart;

        static FormInfoCoderUpdater()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Empty handler that lets an event be wired without any action.
        /// </summary>
        private void Handler_Noop(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Five separate handlers all call the same refresh, so each control's change event redraws
        /// the same state.
        /// </summary>
        private void Handler_Refresh1(object sender, EventArgs e)
        {
            OlOlll00OOl0();
        }

        private void Handler_Refresh2(object sender, EventArgs e)
        {
            OlOlll00OOl0();
        }

        private void Handler_Refresh3(object sender, EventArgs e)
        {
            OlOlll00OOl0();
        }

        private void Handler_Refresh4(object sender, EventArgs e)
        {
            OlOlll00OOl0();
        }

        private void Handler_Refresh5(object sender, EventArgs e)
        {
            OlOlll00OOl0();
        }
    }
}
