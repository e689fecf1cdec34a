using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.Local;
using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.Common.Models.Help;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.PPM
{
    public partial class FormProduceSendAndGet : DXFrmTitle, IDXFrmTitle
    {
        public FormProduceSendAndGet()
        {
            #region 初始化工作

            InitializeComponent();

            #endregion
        }

        #region IDXFrmTitle 成员

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        #endregion
    }
}
