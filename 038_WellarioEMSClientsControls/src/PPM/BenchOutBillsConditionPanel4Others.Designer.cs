namespace Wellario.EMS.ClientsControls.PPM
{
    partial class BenchOutBillsConditionPanel4Others
    {
        private DevExpress.XtraEditors.CheckEdit checkEditOthers;

        public BenchOutBillsConditionPanel4Others()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.checkEditOthers = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // checkEditOthers
            // 
            this.checkEditOthers.Location = new System.Drawing.Point(8, 12);
            this.checkEditOthers.Name = "checkEditOthers";
            this.checkEditOthers.Size = new System.Drawing.Size(190, 22);
            this.checkEditOthers.Text = "其他";
            this.checkEditOthers.CheckedChanged += new System.EventHandler(this.OnConditionCheckedChanged);
            // 
            // BenchOutBillsConditionPanel4Others
            // 
            this.Controls.Add(this.checkEditOthers);
            this.Name = "BenchOutBillsConditionPanel4Others";
            this.Size = new System.Drawing.Size(210, 44);
            this.ResumeLayout(false);
        }
    }
}
