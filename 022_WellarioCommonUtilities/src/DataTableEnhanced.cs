/*
 * Replaces the nulls in subtotal rows of a ROLLUP result so reports show a label where the
 * grouping value is missing.
 */
using System.Data;

namespace Wellario.Common.Utilities
{
  public static partial class DataTableEnhanced
  {
    public static void AdjustAfterRollup(DataTable aDataTable)
    {
      // By default the first two columns are treated as grouping columns.
      AdjustAfterRollup(aDataTable, 2);
    }

    /// <summary>
    /// ROLLUP 汇总行的分组列为空：前 aGroupColumns 个文本列的空值填为“合计”。
    /// </summary>
    public static void AdjustAfterRollup(DataTable aDataTable, int aGroupColumns)
    {
      if (aDataTable == null)
        return;
      // Clamping to the column count stops a large aGroupColumns from indexing past the last
      // column. Zero or a negative value changes nothing.
      int lCount = System.Math.Min(aGroupColumns, aDataTable.Columns.Count);
      foreach (DataRow lRow in aDataTable.Rows)
        for (int i = 0; i < lCount; i++)
          if (aDataTable.Columns[i].DataType == typeof(string) && lRow.IsNull(i))
            lRow[i] = "合计";
    }

    static DataTableEnhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}
