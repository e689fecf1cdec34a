using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Models.Financial;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsControls.INM;
using Wellario.EMS.ClientsControls.Properties;
using Wellario.EMS.Models.BASE;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.RSM;
using Wellario.Common.Models.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.Common.Utilities.Financial;
using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls.RSM {
    /// <summary>
    ///     业务票提交时关联的预缴费票据收款窗体
    /// </summary>
    /// <remarks>
    ///     从待处理业务票中弹出预缴费收款票<br />
    ///     在弹出之前必须已经保存待处理的业务票
    /// </remarks>
    internal partial class FormChargeUpGathering4JobBill: DXFrmTitle, IDXFrmTitle {
        #region Implementation of IDXFrmTitle

        /// <summary>
        ///     关闭前是否需要用户确认，如果返回值为false，则一定不关闭窗口，需要应用程序onclose等方式关闭窗体；
        /// </summary>
        /// <returns></returns>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion

        #region 事件订阅

        /// <summary>
        ///     刷新页面业务票相关数据的事件所使用的参数类型
        /// </summary>
        internal partial class RefreshJobBillEventArgs: EventArgs {
            #region 构造方法

            /// <summary>
            ///     构造方法
            /// </summary>
            /// <param name="jobBillCode">当前打开的待处理业务票编码</param>
            internal RefreshJobBillEventArgs(string jobBillCode) {
                this.jobBillCode = jobBillCode;
            }

            #endregion

            #region 属性

            internal string JobBillCode { get { return jobBillCode; } }

            #endregion
        }

        #endregion
    }
}
