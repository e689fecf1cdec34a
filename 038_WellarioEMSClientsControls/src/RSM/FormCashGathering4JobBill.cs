using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities.Financial;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.RSM;
using Wellario.Common.Models.GSS;
using Wellario.EMS.ClientsCore;

using HappyToLog;
using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls.RSM {
    internal partial class FormCashGathering4JobBill: DXFrmTitle, IDXFrmTitle {
        #region 事件

        private void menuItemExit_Click(object sender, EventArgs e) { Close();}


        #endregion

        #region Implementation of IDXFrmTitle

        /// <summary>
        ///     关闭前是否需要用户确认，如果返回值为false，则一定不关闭窗口，需要应用程序onclose等方式关闭窗体；
        /// </summary>
        /// <returns></returns>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion


        /// <summary>
        ///     刷新页面业务票相关数据的事件所使用的参数类型
        /// </summary>
        internal partial class RefreshJobBillEventArgs: EventArgs {
            #region 构造方法

            /// <summary>
            ///     构造方法
            /// </summary>
            /// <param name="jobBillCode">当前打开的待处理的业务票编码</param>
            internal RefreshJobBillEventArgs(string jobBillCode) {
                this.jobBillCode = jobBillCode;
            }

            #endregion

            #region 属性

            internal string JobBillCode { get { return jobBillCode; } }

            #endregion
        }
    }
}
