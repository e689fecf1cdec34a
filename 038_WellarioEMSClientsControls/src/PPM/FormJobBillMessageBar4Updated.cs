/*
 * Small top-most tool window announcing an updated job bill, built by the static Present call from
 * a CommMessage. Present fills the labels, hands the window and the shared static list to
 * ShowMessageBar, plays a sound and starts an 8-second timer. Each tick closes the window unless
 * the cursor is over it, and the link opens the job bill and then closes the window.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.Sounds;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.SYS;

namespace Wellario.EMS.ClientsControls.PPM
{
    public class FormJobBillMessageBar4Updated : Form
    {
        /// <summary>
        /// Shared by every instance and passed to ShowMessageBar; created once in the static
        /// constructor.
        /// </summary>
        private static ArrayList mMessageBars;
        private bool mIsMouseOverForm;
        private bool mIsMessageShown;
        /// <summary>
        /// Set from Parameter1 in Present and used by the link to open the bill; it is null until
        /// Present runs.
        /// </summary>
        private string mJobBillCode = null;
        private BackGroupPlayer_Single mSoundPlayer = new BackGroupPlayer_Single();
        private IContainer components;
        private Label lbJobBillCode;
        private Label lbJobBillRemark;
        private Label lbCustomerName;
        private Timer mMouseOutTimer;
        private DXLabLink lblMoreMessageByThisJobBill;
        private DXLabLink lnkSpecialDispatch2;
        private Label lbTime;


        static FormJobBillMessageBar4Updated()
        {
            mMessageBars = new ArrayList();
        }

        public FormJobBillMessageBar4Updated()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lbJobBillCode = new Label();
            this.lbCustomerName = new Label();
            this.lbJobBillRemark = new Label();
            this.lbTime = new Label();
            this.lblMoreMessageByThisJobBill = new DXLabLink();
            this.lnkSpecialDispatch2 = new DXLabLink();
            this.mMouseOutTimer = new Timer(this.components);
            this.SuspendLayout();
            Label[] vLabels = { lbJobBillCode, lbCustomerName, lbJobBillRemark, lbTime, lblMoreMessageByThisJobBill };
            for (int i = 0; i < vLabels.Length; i++)
            {
                vLabels[i].Location = new System.Drawing.Point(10, 8 + i * 22);
                vLabels[i].Size = new System.Drawing.Size(280, 20);
                vLabels[i].MouseEnter += new System.EventHandler(this.OnMouseOverChanged);
                this.Controls.Add(vLabels[i]);
            }
            this.lblMoreMessageByThisJobBill.Name = "lblMoreMessageByThisJobBill";
            this.lblMoreMessageByThisJobBill.Text = "查看此作业单";
            this.lblMoreMessageByThisJobBill.Click += new System.EventHandler(this.lblMoreMessageByThisJobBill_Click);
            this.mMouseOutTimer.Interval = 8000;
            this.mMouseOutTimer.Tick += new System.EventHandler(this.mMouseOutTimer_Tick);
            this.MouseEnter += new System.EventHandler(this.OnMouseOverChanged);
            this.MouseLeave += new System.EventHandler(this.OnMouseOverChanged);
            this.ClientSize = new System.Drawing.Size(300, 124);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Text = "作业单已更新";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 作业单已更新的消息（参数依次为作业单号、客户、说明）在屏幕右下角弹出，鼠标离开一段时间后关闭
        /// </summary>
        public static FormJobBillMessageBar4Updated Present(CommMessage message)
        {
            FormJobBillMessageBar4Updated vBar = new FormJobBillMessageBar4Updated();
            vBar.mJobBillCode = message.Parameter1;
            vBar.lbJobBillCode.Text = "作业单：" + message.Parameter1;
            vBar.lbCustomerName.Text = "客户：" + message.Parameter2;
            vBar.lbJobBillRemark.Text = message.Parameter3;
            // Formats BuildTime to the minute in 24-hour form, for example a 2:05 pm build time
            // shows as 14:05 after the date.
            vBar.lbTime.Text = message.BuildTime.ToString("yyyy-MM-dd HH:mm");
            Helper4Present4PPM.ShowMessageBar(vBar, mMessageBars);
            vBar.mIsMessageShown = true;
            vBar.mSoundPlayer.Play();
            vBar.mMouseOutTimer.Start();
            return vBar;
        }

        private void OnMouseOverChanged(object sender, System.EventArgs e)
        {
            // Recomputed from the cursor position rather than from the event kind, because moving
            // from the form onto a child label raises MouseLeave while the cursor is still inside.
            // For example, a cursor at client point (150, 60) in the 300x124 area counts as over.
            mIsMouseOverForm = this.ClientRectangle.Contains(this.PointToClient(Cursor.Position));
        }

        private void mMouseOutTimer_Tick(object sender, System.EventArgs e)
        {
            // The timer is not stopped here, so a window that is hovered at one tick is checked
            // again 8 seconds later.
            if (!mIsMouseOverForm) this.Close();
        }

        private void lblMoreMessageByThisJobBill_Click(object sender, System.EventArgs e)
        {
            Helper4Present4PPM.PresentBill(typeof(Wellario.EMS.Models.PPM.JobBill), mJobBillCode, null, null, null);
            this.Close();
        }
    }
}
