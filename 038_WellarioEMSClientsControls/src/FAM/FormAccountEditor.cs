/*
 * Part of the account editor form. It declares the argument classes that carry an Account after an
 * insert or an update. Four edit handlers each set isModified when the cash/bank choice, name,
 * price or balance changes. These handlers only ever set the flag to true; none of them resets it.
 */
using System;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Models.GSS;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.Models.FAM;
using Frm = DevExpress.XtraEditors.XtraForm;
using System.Windows.Forms;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsControls.FAM {
    internal sealed partial class FormAccountEditor: DXFrmTitle, IDXFrmTitle {
        #region 子类

        #region 事件参数

        /// <summary>
        ///     账户信息插入后的事件
        /// </summary>
        /// <remarks>引发FormInfoCoderGeneratorInserted.AccountInserted事件时使用的参数</remarks>
        internal partial class AccountInsertedEventArgs: EventArgs {
            #region 属性

            /// <summary>
            /// Read-only access to the account held in the account field.
            /// </summary>
            internal Account Account { get { return account; } }

            /// <summary>
            ///     根据插入后的编码生成器，提取的上层账户编码；根节点账户的话，返回null
            /// </summary>
            internal string ParentCode { get { return parentCode; } }

            #endregion
        }


        /// <summary>
        ///     账户信息更新后的事件
        /// </summary>
        /// <remarks>引发FormInfoCoderGeneratorUpdated.AccountUpdated事件时使用的参数</remarks>
        internal partial class AccountUpdatedEventArgs: EventArgs {
            #region 构造方法

            /// <summary>
            ///     构造方法
            /// </summary>
            /// <param name="account"></param>
            internal AccountUpdatedEventArgs(Account account) {
                // Keeps the argument as given, null included, for the Account property to return.
                this.account = account;
            }

            #endregion

            #region 属性

            internal Account Account { get { return account; } }

            #endregion
        }

        #endregion

        #endregion

        /// <summary>
        /// Any edit-value change marks the form modified, even a change that restores the original
        /// value.
        /// </summary>
        private void radioGroupIsCashAndBank_EditValueChanged(object sender, EventArgs e) { isModified = true; }


        private void textEditName_EditValueChanged(object sender, EventArgs e) { isModified = true; }


        /// <summary>
        /// Price and balance listen to NumberValueChanged instead of EditValueChanged, but they set
        /// the same flag.
        /// </summary>
        private void Price_NumberValueChanged(object sender, EventArgs e) { isModified = true; }


        private void balance_NumberValueChanged(object sender, EventArgs e) { isModified = true; }
    }
}
