/*
 * Event arguments for a layout export that expose the layout as a read-only LayoutString and keep
 * a handled flag and a MemoryStream privately; the static constructor runs HappyToLogMsg.Startup
 * first.
 */
using System;
using System.IO;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXDgvViewerLayoutExportEventArgs : EventArgs
    {
        private bool handled;
        private MemoryStream layoutStream;
        private string layoutString;
        public string LayoutString { get; }

        static DXDgvViewerLayoutExportEventArgs()
        {
            HappyToLogMsg.Startup();
        }
    }
}
