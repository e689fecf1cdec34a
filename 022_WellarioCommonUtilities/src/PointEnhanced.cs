/*
 * Converts millimetres to points and back; 480/127 equals 72/25.4, so 25.4 mm gives 72.
 */
namespace Wellario.Common.Utilities
{
  public static class PointEnhanced
  {
    public static float MM2Point(float mm)
    {
      return mm * 480 / 127;
    }

    public static float Point2MM(float pnts)
    {
      return pnts * 127 / 480;
    }

    static PointEnhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}
