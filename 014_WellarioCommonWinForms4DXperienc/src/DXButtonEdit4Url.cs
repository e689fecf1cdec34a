#region Usings

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public class DXButtonEdit4Url : DevExpress.XtraEditors.ButtonEdit
    {
		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Initializes static members of the <see cref="DXButtonEdit4Url"/> class.
		/// </summary>
		static DXButtonEdit4Url()
		{
			HappyToLogMsg.Startup();
		}
	}
}
