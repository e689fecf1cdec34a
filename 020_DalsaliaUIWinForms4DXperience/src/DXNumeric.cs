/*
 * A user control wrapping one CalcEdit; the constructor runs InitializeComponent, so the
 * designer-built parts exist once construction ends.
 */
namespace Dalsalia.UI.WinForms4DXperience
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System.ComponentModel;

    public partial class DXNumeric : DevExpress.XtraEditors.XtraUserControl
    {
        private CalcEdit calcEdit1;
        private IContainer components = null;

        public DXNumeric()
        {
            this.InitializeComponent();
        }
    }
}
