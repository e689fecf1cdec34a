/*
 * A popup panel for picking an account. It holds a tab control with five pages (basic, cash, bank,
 * payable, receivable), each hosting its own DXTreeView. XXSString takes no input and returns true
 * unconditionally. The static constructor runs a logging startup once per AppDomain.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary>
    /// 账户编号选择框的弹出窗口。
    /// </summary>
    /// <remarks>
    /// <para>
    ///     <note type="important">
    ///         本类继承自DXPopupContainerPanel类。
    ///     </note>
    /// </para>
    /// </remarks>
    internal class PopupPanel4Accounts : DXPopupContainerPanel
    {
        private IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabCon4Accounts;
        private DevExpress.XtraTab.XtraTabPage tabPag4Basic;
        private DevExpress.XtraTab.XtraTabPage TabPag4Cash;
        private DXTreeView treVie4Basic;
        private DXTreeView treVie4Cash;
        private DevExpress.XtraTab.XtraTabPage TabPag4Bank;
        private DXTreeView treVie4Bank;
        private DevExpress.XtraTab.XtraTabPage TabPag4Payable;//应付账
        private DXTreeView treVie4Payable;
        private DevExpress.XtraTab.XtraTabPage TabPag4Receivable;//应收账
        private DXTreeView treVie4Receivable;

        /// <summary>
        /// Has no branches and reads no state; every call returns true.
        /// </summary>
        private bool XXSString()
        {
            return true;

        }

        static PopupPanel4Accounts()
        {
            Wellario.EMS.ClientsControls.HappyToLogMsg.Startup();
        }
    }
}
