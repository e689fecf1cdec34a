/*
 * Part of the CredenceBill form, a FormBill that also implements IMoreTabButton. It adds a typed
 * CurCredenceBill accessor that reads and writes CurBill, a check hook that returns true, and
 * closing, after-commit and after-cancel handlers with no body.
 */
using System;
using System.ComponentModel;
using Wellario.EMS.Models.FAM;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.Models.GSS;
using System.Windows.Forms;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.FAM {
    public sealed partial class FormCredenceBill : FormBill, IFormBill, IMoreTabButton {
        #region Implementation of IFormBill

        /// <summary>
        /// Explicit IFormBill member. Returning true places no condition of its own on checking.
        /// </summary>
        bool IFormBill.OnCheckVerifying() { return true; }

        #endregion

        #region 方法

        private void SetCredenceBillGridInterval() { }
        #endregion

        #region 属性

        /// <summary>
        ///     获取当前凭证单对象
        /// </summary>
        private CredenceBill CurCredenceBill { get { return CurBill as CredenceBill; } set { CurBill = value; } }

        #endregion

        #region 事件订阅

        #region 窗体事件

        /// <summary>
        /// Receives CancelEventArgs but leaves Cancel as it is, so closing is not held back here.
        /// </summary>
        private void FormCredenceBill_FormClosing(object sender, CancelEventArgs e) { }

        #endregion

        #region 控件事件处理程序

        /// <summary>
        /// Both handlers take plain EventArgs, so they can be attached to any EventHandler event.
        /// </summary>
        private void FormCredenceBill_OnBillAfterCommit(object sender,EventArgs e) { }

        private void FormCredenceBill_OnBillAfterCancel(object sender, EventArgs e) { }

        #endregion

        #endregion
    }
}
