using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
using Wellario.Common.Sounds;
namespace Wellario.EMS.ClientsControls.PIM {
    public partial class  FormTextMessage : DXFrmTitle, IDXFrmTitle
    {
        public static bool IsNeedPresent
        {
            get
            {
                return (mForm == null);
            }
        }

        private static void mForm_Disposed(object sender, EventArgs e)
        {
            FormTextMessage.mForm = null;
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        private void txtMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #region 操作 - 我收到的
        private void lnkReceived_Click(object sender, EventArgs e)
        {
            FormTextMessages4Me.Present();
        }
        #endregion //操作 - 我收到的
        #region 操作 - 我发出的
        private void lnkSent_Click(object sender, EventArgs e)
        {
            FormTextMessages.Present();
        }
        #endregion

        private static void InitializeStaticFields()
        {
        }

        static FormTextMessage()
        {
            HappyToLogMsg.Startup();
            InitializeStaticFields();
        }
    }
}
