#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
	public class DXButtonEdit4EMail : DevExpress.XtraEditors.ButtonEdit
	{
		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Initializes static members of the <see cref="DXButtonEdit4EMail"/> class.
		/// </summary>
		static DXButtonEdit4EMail()
		{
			HappyToLogMsg.Startup();
		}
	}
}
