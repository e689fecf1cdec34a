/*
 * Calls HappyToLogMsg.Startup once, before Helper is first accessed.
 */
namespace Wellario.Common.Interoperation
{
	/// <summary>
	/// 帮助类
	/// </summary>
	internal static class Helper
	{
		static Helper()
		{
			HappyToLogMsg.Startup();
		}
	}
}
