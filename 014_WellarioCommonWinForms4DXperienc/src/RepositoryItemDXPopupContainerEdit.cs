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

        public RepositoryItemDXPopupContainerEdit()
        {
        }

        public override string EditorTypeName
        {
            get { return "DXPopupContainerEdit"; }
        }

    }
}
