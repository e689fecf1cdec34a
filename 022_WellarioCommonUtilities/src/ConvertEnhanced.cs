namespace Wellario.Common.Utilities
{
  public static partial class ConvertEnhanced
  {
    public static bool ToBool(object aValue)
    {
      return ToBool(aValue, false);
    }

    static ConvertEnhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}
