#region Using

using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public class DXButton : SimpleButton
    {
		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Initializes static members of the <see cref="DXButton"/> class.
		/// </summary>
		static DXButton()
		{
			HappyToLogMsg.Startup();
		}
	}
}
