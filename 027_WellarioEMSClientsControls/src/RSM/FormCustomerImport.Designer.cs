namespace Wellario.EMS.ClientsControls.RSM
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.CRM;

    partial class FormCustomerImport
    {
        /// <summary>
        /// 设计器支持所需的方法（构造函数以此名调用）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpFile = new DevExpress.XtraEditors.GroupControl();
            this.lblFile = new DevExpress.XtraEditors.LabelControl();
            this.btePath = new Wellario.Common.WinForms4DXperience.DXButtonEdit4PathOfFile();
            this.lblHint = new DevExpress.XtraEditors.LabelControl();
            this.grpColumns = new DevExpress.XtraEditors.GroupControl();
            this.lblColumn1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbColumn1 = new Wellario.EMS.BusiWinForms.CmbStrings();
            this.lblColumn2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbColumn2 = new Wellario.EMS.BusiWinForms.CmbStrings();
            this.lblColumn3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbColumn3 = new Wellario.EMS.BusiWinForms.CmbStrings();
            this.SuspendLayout();
            // 
            // grpFile
            // 
            this.lblFile.Text = "文件";
            this.lblFile.Location = new System.Drawing.Point(10, 26);
            this.btePath.Name = "btePath";
            this.btePath.Location = new System.Drawing.Point(80, 22);
            this.btePath.Width = 360;
            this.btePath.TextChanged += new System.EventHandler(this.btePath_TextChanged);
            this.btePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btePath_ButtonClick);
            this.lblHint.Name = "lblHint";
            this.lblHint.Text = "选择以逗号或制表符分隔、首行为列名的文本文件";
            this.lblHint.AutoSize = true;
            this.lblHint.Location = new System.Drawing.Point(10, 52);
            this.grpFile.Text = "导入文件";
            this.grpFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFile.Height = 80;
            this.grpFile.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFile, this.btePath, this.lblHint });
            // 
            // grpColumns
            // 
            this.lblColumn1.Text = "客户编号";
            this.lblColumn1.Location = new System.Drawing.Point(10, 26);
            this.cmbColumn1.Name = "cmbColumn1";
            this.cmbColumn1.Location = new System.Drawing.Point(80, 22);
            this.lblColumn2.Text = "客户名称";
            this.lblColumn2.Location = new System.Drawing.Point(10, 54);
            this.cmbColumn2.Name = "cmbColumn2";
            this.cmbColumn2.Location = new System.Drawing.Point(80, 50);
            this.lblColumn3.Text = "电话";
            this.lblColumn3.Location = new System.Drawing.Point(10, 82);
            this.cmbColumn3.Name = "cmbColumn3";
            this.cmbColumn3.Location = new System.Drawing.Point(80, 78);
            this.grpColumns.Text = "列对应";
            this.grpColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpColumns.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblColumn1, this.cmbColumn1, this.lblColumn2, this.cmbColumn2, this.lblColumn3, this.cmbColumn3 });
            // 
            // FormCustomerImport
            // 
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.grpColumns);
            this.Controls.Add(this.grpFile);
            this.Name = "FormCustomerImport";
            this.Text = "导入客户";
            this.ResumeLayout(false);
        }

        private void btePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog vDialog = new OpenFileDialog { Filter = "文本文件|*.csv;*.txt|所有文件|*.*" })
                if (vDialog.ShowDialog(this) == DialogResult.OK) this.btePath.Text = vDialog.FileName;
        }

        /// <summary>
        /// 选定文件后读出列名与样本值，列名供三个列选择框对应
        /// </summary>
        private void btePath_TextChanged(object sender, EventArgs e)
        {
            this.filePath = this.btePath.Text.Trim();
            this.columnHeaders = null;
            foreach (CmbStrings vCmb in new[] { this.cmbColumn1, this.cmbColumn2, this.cmbColumn3 }) vCmb.Properties.Items.Clear();
            if (!File.Exists(this.filePath)) return;
            string[] vLines = File.ReadAllLines(this.filePath);
            if (vLines.Length == 0) return;
            this.columnHeaders = SplitLine(vLines[0]);
            this.sampleValues = vLines.Length > 1 ? SplitLine(vLines[1]) : new string[0];
            CmbStrings[] vCmbs = { this.cmbColumn1, this.cmbColumn2, this.cmbColumn3 };
            for (int i = 0; i < vCmbs.Length; i++)
            {
                vCmbs[i].Properties.Items.AddRange(this.columnHeaders);
                if (i < this.columnHeaders.Length) vCmbs[i].SelectedIndex = i;
            }
            this.lblHint.Text = "共 " + (vLines.Length - 1) + " 行";
        }

        private static string[] SplitLine(string line)
        {
            string[] vParts = line.Split(line.IndexOf('\t') >= 0 ? '\t' : ',');
            for (int i = 0; i < vParts.Length; i++) vParts[i] = vParts[i].Trim().Trim('"');
            return vParts;
        }

        /// <summary>
        /// 按列对应把文件的每一行保存为法人客户；没有编号或名称的行跳过
        /// </summary>
        private void ImportCustomers()
        {
            if (this.columnHeaders == null)
            {
                this.lblHint.Text = "请选择要导入的文件";
                return;
            }
            int[] vIndexes = { this.cmbColumn1.SelectedIndex, this.cmbColumn2.SelectedIndex, this.cmbColumn3.SelectedIndex };
            if (vIndexes[0] < 0 || vIndexes[1] < 0)
            {
                this.lblHint.Text = "请对应客户编号与客户名称列";
                return;
            }
            int vSaved = 0, vFailed = 0;
            string[] vLines = File.ReadAllLines(this.filePath);
            for (int i = 1; i < vLines.Length; i++)
            {
                string[] vValues = SplitLine(vLines[i]);
                string vCode = vIndexes[0] < vValues.Length ? vValues[vIndexes[0]] : "";
                string vName = vIndexes[1] < vValues.Length ? vValues[vIndexes[1]] : "";
                if (vCode.Length == 0 || vName.Length == 0) continue;
                OrganCustomer vCustomer = new OrganCustomer { Code = vCode, Name = vName };
                if (vIndexes[2] >= 0 && vIndexes[2] < vValues.Length) vCustomer.Phone = vValues[vIndexes[2]];
                if (Majordomo.CurRemoteProxy.OnCommitSave(vCustomer, true).Succeed) vSaved++;
                else vFailed++;
            }
            this.lblHint.Text = "已导入 " + vSaved + " 个客户" + (vFailed > 0 ? "，失败 " + vFailed + " 个" : "");
        }
    }
}
