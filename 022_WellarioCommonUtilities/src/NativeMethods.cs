/*
 * Exposes shell32's ExtractIconExW, which pulls large and small icon handles from a file through
 * the two ref arguments.
 */
using System.Runtime.InteropServices;

namespace Wellario.Common.Utilities
{
  public class NativeMethods
  {
    [DllImport("shell32.dll", EntryPoint = "ExtractIconExW", CallingConvention = CallingConvention.StdCall)]
    public static extern uint ExtractIconExW([In, MarshalAs(UnmanagedType.LPWStr)] string lpszFile, int nIconIndex, ref nint phiconLarge, ref nint phiconSmall, uint nIcons);

    static NativeMethods()
    {
      HappyToLogMsg.Startup();
    }
  }
}
