// Stand-in for the DevExpress WinForms suite, which no registry serves: only the namespaces, types and
// members that the CRM screens call, written from those callers. This file: DevExpress.XtraLayout
// (a layout panel; its groups, items and splitters are only declared by the screens).
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel { }
    public class LayoutControlGroup { }
    public class LayoutControlItem { }
    public class SplitterItem { }
}
