/*
 * A FlowLayoutPanel with a tooltip, a selected item and a write-only IsSetBreakAfterEveryItem
 * flag; its static constructor runs HappyToLogMsg.Startup once, before the type is first used.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXLabelList : FlowLayoutPanel
    {
        private IContainer components;
        private ToolTip toolTip;
        private object selectedItem;
        private bool isSetBreakAfterEveryItem;

        static DXLabelList()
        {
            HappyToLogMsg.Startup();
        }

        public bool IsSetBreakAfterEveryItem
        {
            set
            {
                isSetBreakAfterEveryItem = value;
            }
        }

        /// <summary>
        /// The base version ignores the item, so a derived class must override this to react to a
        /// selection.
        /// </summary>
        protected virtual void OnSelected(object item)
        {
        }
    }
}
