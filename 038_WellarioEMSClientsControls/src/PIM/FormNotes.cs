/*
 * Notes form tracked in the static mFormNotes field, which the Disposed handler clears. Five
 * action handlers map onto three note actions: handler 1 runs PerformNotesAction1, handlers 2 and
 * 5 both run PerformNotesAction2, and handlers 3 and 4 both run PerformNotesAction3, so two
 * controls share each of the last two actions. EmptyHandler ignores its event.
 */
namespace Wellario.EMS.ClientsControls.PIM
{
    using DevExpress.XtraLayout;
    using System;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Models;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;

    public partial class FormNotes : DXFrmTitle, IDXFrmTitle
    {
        private static void mFormNotes_Disposed(object sender, EventArgs e)
        {
            mFormNotes = null;
        }

        private void EmptyHandler(object sender, EventArgs e)
        {
        }

        private void NotesActionHandler1(object sender, EventArgs e)
        {
            PerformNotesAction1();
        }

        private void NotesActionHandler2(object sender, EventArgs e)
        {
            PerformNotesAction2();
        }

        private void NotesActionHandler3(object sender, EventArgs e)
        {
            PerformNotesAction3();
        }

        private void NotesActionHandler4(object sender, EventArgs e)
        {
            PerformNotesAction3();
        }

        private void NotesActionHandler5(object sender, EventArgs e)
        {
            PerformNotesAction2();
        }

        static FormNotes()
        {
            HappyToLogMsg.Startup();
        }
    }
}
