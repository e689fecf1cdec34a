using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.ASM
{
    public class FormAssertNumberSpecs : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXButton btnCancel;
        private DXDgvEditor dgvResult;
        /// <summary>
        /// Stays false until a search has run on this dialog.
        /// </summary>
        private bool hasSearch;
        private string localTmpTextFile;

        static FormAssertNumberSpecs()
        {
            // A static constructor runs once per process, before the first instance is created or
            // any static member is used, so logging is started before any dialog work can log.
            HappyToLogMsg.Startup();
        }
    }
}
