#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public class DXMsgOptions : DXMsg
    {
		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// The button yes.
		/// </summary>
		private DXButton buttonYes;

		/// <summary>
		/// The button no.
		/// </summary>
		private DXButton buttonNo;

		/// <summary>
		/// The button cancel.
		/// </summary>
		private DXButton buttonCancel;

		/// <summary>
		/// The label.
		/// </summary>
		private Label label;

		/// <summary>
		/// Initializes static members of the <see cref="DXMsgOptions"/> class.
		/// </summary>
		static DXMsgOptions()
		{
			HappyToLogMsg.Startup();
		}
	}
}
