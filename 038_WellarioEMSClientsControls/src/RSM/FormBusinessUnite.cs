using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.RSM {
    public partial class FormBusinessUnite : DXFrmTitle, IDXFrmTitle {
        #region 构造方法

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public FormBusinessUnite() { InitializeComponent(); }

        #endregion

        #region Implementation of IDXFrmTitle

        bool IDXFrmTitle.OnConfirmClose() {
            return true;
        }

        #endregion
    }
}
