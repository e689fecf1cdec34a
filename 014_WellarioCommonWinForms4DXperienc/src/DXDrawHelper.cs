#region Using

using System.Drawing.Imaging;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
	public static class DXDrawHelper
	{
		/// <summary>
		/// Initializes static members of the <see cref="DXDrawHelper"/> class.
		/// </summary>
		static DXDrawHelper()
		{
			HappyToLogMsg.Startup();
		}
	}
}
