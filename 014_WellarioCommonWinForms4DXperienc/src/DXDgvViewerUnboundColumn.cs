/*
 * Describes an unbound column by name, UnboundColumnType, expression, display format type and
 * format string, plus a DisplayAfterRealColumn name, all through read-only properties; the static
 * constructor runs HappyToLogMsg.Startup once, before the type is first used.
 */
using DevExpress.Data;
using DevExpress.Utils;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXDgvViewerUnboundColumn
    {
        private string displayAfterRealColumn;
        private string name;
        private UnboundColumnType columnType;
        private string expression;
        private FormatType displayFormatType;
        private string displayFormatString;
        public string DisplayAfterRealColumn { get; }
        public string Name { get; }
        public UnboundColumnType ColumnType { get; }
        public string Expression { get; }
        public FormatType DisplayFormatType { get; }
        public string DisplayFormatString { get; }

        static DXDgvViewerUnboundColumn()
        {
            HappyToLogMsg.Startup();
        }
    }
}
