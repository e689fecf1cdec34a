#region Using

using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public static class ALALEI_asdf
    {
		internal static int AREA_ONE_START = 1;

		internal static int AREA_ONE_END = 1;

		internal static int AREA_TWO_START = 1;

		internal static int AREA_TWO_END = 1;

		/// <summary>
		/// The cshresult.
		/// </summary>
		internal static int CSHRESULT;

		/// <summary>
		/// Initializes static members of the <see cref="ALALEI_asdf"/> class.
		/// </summary>
		static ALALEI_asdf()
		{
			HappyToLogMsg.Startup();
		}
    }
}
