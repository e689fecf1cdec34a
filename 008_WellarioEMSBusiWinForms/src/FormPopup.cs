using System.ComponentModel;
using System.Windows.Forms;

using Dalsalia.Common.Utilities;

using Wellario.EMS.Models;

using CM = Dalsalia.Common.Utilities.CommonUtil;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 弹出式窗口基类。
    /// </summary>
    public class FormPopup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer-managed container for this form's components; it stays null until the designer
        /// adds a component that needs disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
