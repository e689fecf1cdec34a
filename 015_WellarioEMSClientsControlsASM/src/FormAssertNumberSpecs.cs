using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Dalsalia.Common.Utilities;
using DevExpress.XtraEditors.DXErrorProvider;
using Wellario.Log.Client.Model;
using Wellario.Assets.Clients.Models;
using Wellario.EMS.ClientsControls.EPS;
using Wellario.Log.Client;
using Wellario.EMS.ClientsControls.EPA.DOC;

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
