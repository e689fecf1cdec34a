/*
 * A DevExpress list box whose InitializeComponent only creates the component container; its static
 * constructor runs HappyToLogMsg.Startup once, before the type is first used.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXListBoxControl : ListBoxControl
    {
        private IContainer components;

        static DXListBoxControl()
        {
            HappyToLogMsg.Startup();
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
