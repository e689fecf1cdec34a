/*
 * Creates one pickup and delivery arrangement for a job bill. InitializeComponent builds an editor
 * panel from field and caption pairs. The constructor presets the job bill code, address and
 * distance and fills the editors. OnCommit saves the editor values into the model, sends it to the
 * server and closes the form once the save succeeds.
 */
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.PPM
{
    public partial class FormProduceSendAndGet : DXFrmTitle, IDXFrmTitle
    {
        private Helper4Present4PPM.BillEditors mEditors;
        /// <summary>
        /// One instance per form, so every commit sends this same object.
        /// </summary>
        private readonly Wellario.EMS.Models.PPM.ProduceSendAndGet mSendAndGet = new Wellario.EMS.Models.PPM.ProduceSendAndGet();

        /// <summary>
        /// 为作业单新建取送安排（送货地点、距离预先填好）
        /// </summary>
        public FormProduceSendAndGet(string jobBillCode, string address, decimal distance)
            : this()
        {
            // Chaining to this() runs InitializeComponent first, so mEditors exists before Fill is
            // called.
            mSendAndGet.JobBillCode = jobBillCode;
            mSendAndGet.Address = address;
            mSendAndGet.Distance = distance;
            mEditors.Fill(mSendAndGet);
        }

        private void InitializeComponent()
        {
            this.mEditors = new Helper4Present4PPM.BillEditors(this, typeof(Wellario.EMS.Models.PPM.ProduceSendAndGet), "!JobBillCode", "作业单号", "Style", "取送类型", "Address", "地点", "Distance", "距离", "ContactMan", "联系人", "ContactPhone", "电话", "StartTime", "时间", "Remark", "备注");
            this.mEditors.Panel.Dock = DockStyle.None;
            this.mEditors.Panel.SetBounds(0, 50, 680, 160);
            this.ClientSize = new System.Drawing.Size(680, 280);
            this.HeaderText = "取送安排";
            this.Name = "FormProduceSendAndGet";
            this.Text = "取送安排";
        }

        /// <summary>
        /// 保存这项取送安排
        /// </summary>
        public override void OnCommit()
        {
            // Editor values go into the model first; false stops the commit and leaves the form
            // open.
            if (!mEditors.Save(mSendAndGet)) return;
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(mSendAndGet, true);
            // On failure the server's explanation is shown and the form stays open for another
            // try.
            if (!vResult.Succeed)
            {
                MessageBox.Show(this, vResult.ErrorExplanation, this.Text);
                return;
            }
            this.Close();
        }
        /// <summary>
        /// 打开新的取送安排（给定作业单号）
        /// </summary>
        public static FormProduceSendAndGet Present(string jobBillCode)
        {
            // Opens without an address and with distance 0, and returns the form already shown.
            FormProduceSendAndGet vForm = new FormProduceSendAndGet(jobBillCode, null, 0);
            vForm.Show();
            return vForm;
        }

        public FormProduceSendAndGet()
        {
            #region 初始化工作

            InitializeComponent();

            #endregion
        }

        #region IDXFrmTitle 成员

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        #endregion
    }
}
