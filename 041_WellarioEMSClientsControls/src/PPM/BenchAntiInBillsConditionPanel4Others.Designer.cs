namespace Wellario.EMS.ClientsControls.PPM
{
    partial class BenchAntiInBillsConditionPanel4Others
    {
        private DevExpress.XtraEditors.CheckEdit checkEdit1;

        public BenchAntiInBillsConditionPanel4Others()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(8, 12);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(190, 22);
            this.checkEdit1.Text = "其他";
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // BenchAntiInBillsConditionPanel4Others
            // 
            this.Controls.Add(this.checkEdit1);
            this.Name = "BenchAntiInBillsConditionPanel4Others";
            this.Size = new System.Drawing.Size(210, 44);
            this.ResumeLayout(false);
        }
    }
}
