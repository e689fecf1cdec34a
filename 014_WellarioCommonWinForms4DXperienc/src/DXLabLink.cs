/*
 * A WinForms Label with an OnSafetyClick event and a hover flag; its static constructor runs
 * HappyToLogMsg.Startup and then sets the shared normal and hover fonts to null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXLabLink : Label
    {
        private IContainer components;
        private EventHandler<DXSafetyClickEventArgs> safetyClickHandler;
        /// <summary>
        /// Static, so both fonts are shared by every DXLabLink instance, and one assignment affects
        /// them all.
        /// </summary>
        private static Font FontNormal;
        private static Font FontHover;
        private bool isHovering;
        public event EventHandler<DXSafetyClickEventArgs> OnSafetyClick;

        static DXLabLink()
        {
            HappyToLogMsg.Startup();
            InitializeStatic();
        }

        private static void InitializeStatic()
        {
            FontNormal = null;
            FontHover = null;
        }
    }
}
