namespace Wellario.EMS.ClientsControls
{
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;

    partial class FormToolbarViewQuickly4Bill
    {
        /// <summary>
        /// 显示（已打开时更新）单据快速查看的结果
        /// </summary>
        public static FormToolbarViewQuickly4Bill Present(DataTable datas)
        {
            if (mFormToolbarViewQuickly4Bill == null)
            {
                mFormToolbarViewQuickly4Bill = new FormToolbarViewQuickly4Bill();
                mFormToolbarViewQuickly4Bill.Disposed += mFormToolbarViewQuickly4Bill_Disposed;
            }
            mFormToolbarViewQuickly4Bill.Datas = datas;
            mFormToolbarViewQuickly4Bill.Show();
            mFormToolbarViewQuickly4Bill.Activate();
            return mFormToolbarViewQuickly4Bill;
        }

        public FormToolbarViewQuickly4Bill()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dxDgvViewer = new DXDgvViewer();
            this.DXButton1 = new DXButton();
            this.DXButton2 = new DXButton();
            this.SuspendLayout();
            this.dxDgvViewer.Dock = DockStyle.Fill;
            this.DXButton1.Text = "导出";
            this.DXButton1.Dock = DockStyle.Bottom;
            this.DXButton1.Click += new EventHandler(this.DXButton1_Click);
            this.DXButton2.Text = "关闭";
            this.DXButton2.Dock = DockStyle.Bottom;
            this.DXButton2.Click += new EventHandler(this.DXButton2_Click);
            this.Controls.Add(this.dxDgvViewer);
            this.Controls.Add(this.DXButton1);
            this.Controls.Add(this.DXButton2);
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Name = "FormToolbarViewQuickly4Bill";
            this.Text = "单据快速查看";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 导出所列数据：path 为空时询问保存位置（CSV）
        /// </summary>
        internal void ExportData(string path, Encoding encoding)
        {
            DataTable table = this.dxDgvViewer.DataSource;
            if (table == null) return;
            if (path == null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "CSV|*.csv", FileName = this.Text + ".csv" })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK) return;
                    path = dialog.FileName;
                }
            }
            StringBuilder csv = new StringBuilder();
            csv.AppendLine(CsvLine(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRow row in table.Rows)
                csv.AppendLine(CsvLine(row.ItemArray.Select(v => v.ToString())));
            File.WriteAllText(path, csv.ToString(), encoding ?? Encoding.UTF8);
        }

        private static string CsvLine(System.Collections.Generic.IEnumerable<string> cells)
        {
            return string.Join(",", cells.Select(c => "\"" + c.Replace("\"", "\"\"") + "\""));
        }
    }
}
