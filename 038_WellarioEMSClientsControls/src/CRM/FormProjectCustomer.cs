/*
 * Project customer info form on FormInfo that adds only a typed view of the current record.
 */
using Wellario.EMS.ClientsCore.EMSBuffers.CRM;
using Wellario.EMS.Models.CRM;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.Models.GSS;
using System.Windows.Forms;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.BusiWinForms.CRM;

namespace Wellario.EMS.ClientsControls.CRM {
    /// <summary>
    /// CurProjectCustomer reads CurInfoCoded with an as-cast, so it gives null for any other record
    /// type. Its setter assigns CurBaseInfo.
    /// </summary>
    public sealed class FormProjectCustomer : FormInfo, IFormInfo, IMoreTabButton {
        #region 属性

        /// <summary>
        ///     获取当前项目客户
        /// </summary>
        private ProjectCustomer CurProjectCustomer { get { return CurInfoCoded as ProjectCustomer; } set { CurBaseInfo = value; } }

        #endregion
    }
}
