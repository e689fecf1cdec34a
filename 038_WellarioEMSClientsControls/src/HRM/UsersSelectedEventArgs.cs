/*
 * Event data carrying the grid cell that was current and the simplified user chosen for it. Both
 * values are set once in the constructor and exposed only through read-only properties, so
 * handlers can read them but not replace them. Null arguments are stored as given.
 */
using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
namespace Wellario.EMS.ClientsControls.HRM {
    public class UsersSelectedEventArgs : EventArgs
    {
        // Fields
    	private DataGridViewCell mCurrentCell;
    	private Wellario.EMS.Models.HRM.UserSimplified mUserSimplified;
    
        public UsersSelectedEventArgs(DataGridViewCell currentCell, Wellario.EMS.Models.HRM.UserSimplified userSimplified)
        {
            this.mCurrentCell = currentCell;
            this.mUserSimplified = userSimplified;
        }

        // Properties
        public DataGridViewCell CurrentCell
        {
            get
            {
                return this.mCurrentCell;
            }
        }

        public Wellario.EMS.Models.HRM.UserSimplified UserSimplified
        {
            get
            {
                return this.mUserSimplified;
            }
        }

        static UsersSelectedEventArgs ()
        {
            HappyToLogMsg.Startup();
        }
    }
}
