/*
 * Eight editor-change handlers on this title form all do the same thing: each forwards its sender
 * to HandleEditorChanged, so the per-editor logic lives in one method and a handler only
 * identifies which control fired. Because the sender is passed through unchanged,
 * HandleEditorChanged can tell the editors apart by reference.
 */
namespace Wellario.EMS.ClientsControls.CRM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.CRM;
    using Wellario.EMS.Models.GSS;

    public partial class FormGroupNegotiatedPrices : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Each handler passes sender, not this, so the shared method receives the editor that
        /// raised the event; another editor only needs one more one-line handler of this shape.
        /// </summary>
        private void EditorChangedHandler1(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler2(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler3(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler4(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler5(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler6(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler7(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler8(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }
    }
}
