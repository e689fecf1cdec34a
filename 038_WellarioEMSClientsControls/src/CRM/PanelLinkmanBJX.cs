/*
 * A user control whose only child is one FlowLayoutPanel that fills the whole control. It holds
 * two plain string values, CurrentBJX and CurrentBJXStyle, which callers set and read without
 * validation. It also exposes an OnQueryRequired event whose handlers are stored in a private
 * delegate field. The static constructor calls a startup routine once per AppDomain.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
using Wellario.EMS.Models;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.CRM
{
    public partial class PanelLinkmanBJX : UserControl
    {
        private IContainer components;
        private FlowLayoutPanel flpanel;
        private string mCurrentBJX;
        private string mCurrentBJXStyle;
        /// <summary>
        /// Backing delegate for OnQueryRequired. It is null while no handler is attached.
        /// </summary>
        private EventHandler mOnQueryRequired;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string CurrentBJXStyle
        {
            get { return mCurrentBJXStyle; }
            set { mCurrentBJXStyle = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string CurrentBJX
        {
            get
            {
                return mCurrentBJX;
            }
            set
            {
                mCurrentBJX = value;
            }
        }

        public event EventHandler OnQueryRequired
        {
            // Delegate.Combine appends the handler. Delegate.Remove removes the last matching
            // occurrence and leaves null once the last handler is gone.
            add { mOnQueryRequired = (EventHandler)Delegate.Combine(mOnQueryRequired, value); }
            remove { mOnQueryRequired = (EventHandler)Delegate.Remove(mOnQueryRequired, value); }
        }

        /// <summary>
        /// Sets Dock to Fill after the panel is created and before it is added, so the panel takes
        /// the control's whole client area.
        /// </summary>
        private void InitializeComponent()

        {

            this.components = new System.ComponentModel.Container();

            this.flpanel = new System.Windows.Forms.FlowLayoutPanel();

            this.flpanel.Name = "flpanel";

            this.flpanel.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(this.flpanel);

            this.Name = "PanelLinkmanBJX";

        }


        public PanelLinkmanBJX()
        {
            InitializeComponent();
        }
        /// <summary>
        /// global:: resolves HappyToLogMsg in the global namespace, not
        /// Wellario.EMS.ClientsControls.HappyToLogMsg as most other files here use.
        /// </summary>
        static PanelLinkmanBJX()
        {
            global::HappyToLogMsg.Startup();
        }
    }  
}
