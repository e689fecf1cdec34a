/*
 * An event-arguments type that carries no data; its static constructor runs HappyToLogMsg.Startup
 * once, before the type is first used.
 */
using System;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXDgvEditorColumnEditValueChangedEventArgs : EventArgs
    {
        static DXDgvEditorColumnEditValueChangedEventArgs()
        {
            HappyToLogMsg.Startup();
        }

        public DXDgvEditorColumnEditValueChangedEventArgs()
        {
        }
    }
}
