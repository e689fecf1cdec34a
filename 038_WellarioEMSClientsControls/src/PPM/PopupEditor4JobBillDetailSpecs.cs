/*
 * Edits a job bill detail's business specs, a string of items separated by "|", as one text box
 * per item. QueryPopUp takes the JobBillDetailBusinessSpecer from the editor's value and fills a
 * vertical, scrolling panel with its items plus one blank box for a new item. OK writes the
 * non-blank boxes back into that same object and closes, Cancel closes without writing, and
 * QueryCloseUp drops the held object.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;
    using DevExpress.XtraEditors;
    using Wellario.Common.Utilities;
    using Wellario.Common.WinForms4DXperience;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;

    public class PopupEditor4JobBillDetailSpecs : DXPopupContainerPanel
    {
        private DXButton btnOK;
        private DXButton btnCancel;
        private IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel;
        private PanelControl panelControl;
        private bool mChanged;
        private JobBillDetailBusinessSpecer mSpecer;

        static PopupEditor4JobBillDetailSpecs()
        {
            HappyToLogMsg.Startup();
        }

        public PopupEditor4JobBillDetailSpecs()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel = new FlowLayoutPanel();
            this.panelControl = new PanelControl();
            this.btnOK = new DXButton();
            this.btnCancel = new DXButton();
            this.SuspendLayout();
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Dock = DockStyle.Fill;
            this.flowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel.AutoScroll = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确定";
            this.btnOK.Location = new System.Drawing.Point(4, 4);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.Location = new System.Drawing.Point(90, 4);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.panelControl.Name = "panelControl";
            this.panelControl.Dock = DockStyle.Bottom;
            this.panelControl.Height = 34;
            this.panelControl.Controls.Add(this.btnOK);
            this.panelControl.Controls.Add(this.btnCancel);
            this.Controls.Add(this.flowLayoutPanel);
            this.Controls.Add(this.panelControl);
            this.Name = "PopupEditor4JobBillDetailSpecs";
            this.Size = new System.Drawing.Size(320, 220);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 弹出前：当前明细的业务规格（以“|”分隔）每项一个输入框，另加一个空框以新增一项
        /// </summary>
        public override bool QueryPopUp(object sender, DevExpress.XtraEditors.Controls.TextEditStyles editStyle)
        {
            this.mSpecer = ((PopupContainerEdit)sender).EditValue as JobBillDetailBusinessSpecer;
            // Any other editor value leaves the panel untouched and returns true.
            if (this.mSpecer == null) return true;
            this.mChanged = false;
            this.flowLayoutPanel.Controls.Clear();
            // Empty pieces are skipped, e.g. "A||B|" gives boxes A and B before the blank box.
            foreach (string vSpec in this.mSpecer.BusinessSpecs.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries))
                this.flowLayoutPanel.Controls.Add(new DXTextEdit { Text = vSpec, Width = 280 });
            this.flowLayoutPanel.Controls.Add(new DXTextEdit { Width = 280 });
            return false;
        }

        /// <summary>
        /// 确定：非空的各项以“|”连成明细的业务规格
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (!OnSelect()) return;
            System.Collections.Generic.List<string> vSpecs = new System.Collections.Generic.List<string>();
            // Every control in the panel is a text box added at popup; e.g. " A ", "" and "B" give
            // "A|B", and all blank boxes give an empty string.
            foreach (Control vEdit in this.flowLayoutPanel.Controls)
                if (vEdit.Text.Trim().Length > 0) vSpecs.Add(vEdit.Text.Trim());
            this.mSpecer.BusinessSpecs = string.Join("|", vSpecs.ToArray());
            this.mChanged = true;
            base.CloseUpPopup();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            base.CloseUpPopup();
        }

        public override bool QueryCloseUp(object value)
        {
            this.mSpecer = null;
            return base.QueryCloseUp(value);
        }

        protected bool OnSelect()
        {
            return true;
        }
    }
}
