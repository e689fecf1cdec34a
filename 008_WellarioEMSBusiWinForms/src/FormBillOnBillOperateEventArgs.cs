/*
 * Wraps one Bill in an EventArgs for event handlers. The constructor sets it once, and the getter
 * only reads it.
 */
using System;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 单据操作（新增、修改、删除、审核、逆审）事件参数
    /// </summary>
    public class FormBillOnBillOperateEventArgs : EventArgs
    {
        private readonly Wellario.EMS.Models.Bill mBill;

        public FormBillOnBillOperateEventArgs(Wellario.EMS.Models.Bill bill)
        {
            // A null bill is stored as given, with no check.
            mBill = bill;
        }

        /// <summary>被操作的单据</summary>
        public Wellario.EMS.Models.Bill Bill
        {
            get { return mBill; }
        }
    }
}
