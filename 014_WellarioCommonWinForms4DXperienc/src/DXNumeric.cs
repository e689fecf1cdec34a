#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public class DXNumeric : DevExpress.XtraEditors.XtraUserControl
    {
		/// <summary>
		/// The spinner value.
		/// </summary>
		private DevExpress.XtraEditors.CalcEdit spinnerValue;

		/// <summary>
		/// The container.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Initializes static members of the <see cref="DXNumeric"/> class.
		/// </summary>
		static DXNumeric()
		{
			HappyToLogMsg.Startup();
		}
	}
}
