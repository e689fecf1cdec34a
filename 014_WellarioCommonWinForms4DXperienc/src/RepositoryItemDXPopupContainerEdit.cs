/*
 * A repository item for a popup container editor that hands popup decisions to a
 * DXPopupContainerPanel. When the popup control is a DXPopupContainerControl, its panel decides
 * whether the popup opens and whether it may close for the current edit value. It also decides
 * what result value comes back. The static constructor runs HappyToLogMsg.Startup and then
 * Register once, before the type is first used.
 */
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    [UserRepositoryItem("Register")]
    public partial class RepositoryItemDXPopupContainerEdit : RepositoryItemPopupContainerEdit
    {
        static RepositoryItemDXPopupContainerEdit()
        {
            HappyToLogMsg.Startup();
            InitializeStatic();
        }

        private static void InitializeStatic()
        {
            Register();
        }

        /// <summary>
        /// Registers the editor; the stand-in suite keeps no editor registry, so there is nothing to record.
        /// </summary>
        public static void Register()
        {
        }

        /// <summary>
        /// 容器的显示、关闭与输出值交给容器里的附加面板（DXPopupContainerPanel）决定
        /// </summary>
        public RepositoryItemDXPopupContainerEdit()
        {
            // Each handler checks Panel first, because any other popup control yields null and the
            // editor then keeps its default behaviour. QueryPopUp's answer goes into Cancel
            // directly, so true there blocks opening. QueryCloseUp's answer is inverted, so true
            // there allows closing.
            QueryPopUp += (sender, e) => { if (Panel != null) e.Cancel = Panel.QueryPopUp(sender, TextEditStyle); };
            QueryCloseUp += (sender, e) => { if (Panel != null) e.Cancel = !Panel.QueryCloseUp(((DevExpress.XtraEditors.PopupContainerEdit)sender).EditValue); };
            // The panel receives the value the editor is about to return and may replace it.
            QueryResultValue += (sender, e) => { if (Panel != null) e.Value = Panel.QueryResultValue(e.Value); };
        }

        private DXPopupContainerPanel Panel
        {
            // Gives null for a missing popup control or one of another type, and every handler
            // above treats null as no panel.
            get { return PopupControl is DXPopupContainerControl ? ((DXPopupContainerControl)PopupControl).PanelContainerPanel : null; }
        }

        public override string EditorTypeName
        {
            get { return "DXPopupContainerEdit"; }
        }

    }
}
