using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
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
