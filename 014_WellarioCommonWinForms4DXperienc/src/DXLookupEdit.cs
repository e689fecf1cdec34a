#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
	public class DXLookupEdit : DevExpress.XtraEditors.LookUpEdit
	{
		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Initializes static members of the <see cref="DXLookupEdit"/> class.
		/// </summary>
		static DXLookupEdit()
		{
			HappyToLogMsg.Startup();
		}
	}
}
