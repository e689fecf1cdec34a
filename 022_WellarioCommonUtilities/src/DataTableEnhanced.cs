using System.Data;

namespace Wellario.Common.Utilities
{
  public static partial class DataTableEnhanced
  {
    public static void AdjustAfterRollup(DataTable aDataTable)
    {
      AdjustAfterRollup(aDataTable, 2);
    }

    static DataTableEnhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}
