#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public class DXTextEdit4Code : DXTextEdit
    {
		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Initializes static members of the <see cref="DXTextEdit4Code"/> class.
		/// </summary>
		static DXTextEdit4Code()
		{
			HappyToLogMsg.Startup();
		}
	}
}
