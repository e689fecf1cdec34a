#region Usings

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
	public class DXButtonEdit4QQNumber : DevExpress.XtraEditors.ButtonEdit
	{
		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Initializes static members of the <see cref="DXButtonEdit4QQNumber"/> class.
		/// </summary>
		static DXButtonEdit4QQNumber()
		{
			HappyToLogMsg.Startup();
		}
	}
}
