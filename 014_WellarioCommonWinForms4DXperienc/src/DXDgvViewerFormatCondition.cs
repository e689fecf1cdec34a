/*
 * Holds one format rule: a user-for kind, a column name, an expression, a FormatConditionEnum
 * comparison with two operand values, a display colour and a row-wide flag. Every property is
 * read-only except IsUsed, which can only be written. The static constructor runs
 * HappyToLogMsg.Startup once, before the type is first used.
 */
using System.Drawing;
using DevExpress.XtraGrid;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXDgvViewerFormatCondition
    {
        private bool isUsed;
        private DXDgvViewerFormatConditionUserFor userFor;
        private string columnName;
        private FormatConditionEnum condition;
        private object value1;
        private object value2;
        private string expression;
        private Color displayColor;
        private bool isApplyToRow;
        public bool IsUsed { set { isUsed = value; } }
        public DXDgvViewerFormatConditionUserFor UserFor { get; }
        public string ColumnName { get; }
        public string Expression { get; }
        public FormatConditionEnum Condition { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public Color DisplayColor { get; }
        public bool IsApplyToRow { get; }

        static DXDgvViewerFormatCondition()
        {
            HappyToLogMsg.Startup();
        }
    }
}
