/*
 * Five internal static integers, visible across the assembly, each zero until code assigns it.
 */
using System.Security.Cryptography;

namespace Dalsalia.UI.WinForms4DXperience {
	public static class ALALEI_asdf {

		internal static int 
		AREA_ONE_START;

		internal static int 
		AREA_ONE_END;

		internal static int
		AREA_TWO_START;

		internal static int
		AREA_TWO_END;

		internal static int
		CSHRESULT;
	}
}
