/*
 * Shared mutable integers for two card areas and a result value, visible only inside this
 * assembly.
 */
namespace Wellario.Common.Device.ICCard
{
	public static class ICCardAreas
	{
		/// <summary>
		/// Each of these fields stays zero until assigned.
		/// </summary>
		internal static int AREA_ONE_START;
		internal static int AREA_ONE_END;
		internal static int AREA_TWO_START;
		internal static int AREA_TWO_END;
		internal static int CSHRESULT;
	}
}
