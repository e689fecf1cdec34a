/*
 * Shows each non-null print spec from BDCPanels.Query as one editable row, and saves a row to the
 * server as soon as its usual flag, printer name or copy count changes. Present keeps one shared
 * form and brings it forward on every call. The constructor records each row's editors in mRows,
 * and SaveRow reads them back by position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Wellario.EMS.ClientsControls.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.ClientsControls.GSS
{
    partial class FormPrintSpecManagement
    {
        /// <summary>
        /// 每个打印样式一行：常用、打印机名、打印份数
        /// </summary>
        private readonly Dictionary<PrintSpec, Control[]> mRows = new Dictionary<PrintSpec, Control[]>();

        /// <summary>
        /// 打开（已打开时激活）打印样式管理
        /// </summary>
        public static FormPrintSpecManagement Present()
        {
            // The form is only created, hooked and shown when none is held; later calls just
            // activate the existing one.
            if (mFormPrintSpecManagement == null)
            {
                mFormPrintSpecManagement = new FormPrintSpecManagement();
                mFormPrintSpecManagement.Disposed += mFormPrintSpecManagement_Disposed;
                mFormPrintSpecManagement.Show();
            }
            mFormPrintSpecManagement.Activate();
            return mFormPrintSpecManagement;
        }

        public FormPrintSpecManagement()
        {
            InitializeComponent();
            this.HeaderText = "打印样式管理";
            foreach (PrintSpec spec in BDCPanels.Query(typeof(PrintSpec)))
            {
                if (spec == null) continue;
                Label name = new Label { Text = spec.Catalog + " - " + spec.Name, Width = 220 };
                CheckBox usual = new CheckBox { Text = "常用", Checked = spec.IsUsualyUse, Width = 60 };
                TextBox printer = new TextBox { Text = spec.PrinterName, Width = 200 };
                // Stored counts outside 0..99 are clamped for display, so 150 shows as 99. The
                // value is set before ValueChanged is hooked, so building the row saves nothing.
                NumericUpDown count = new Wellario.Common.WinForms.Nud { Minimum = 0, Maximum = 99, Value = Math.Max(0, Math.Min(99, spec.PrintSendCount)), Width = 60 };
                flpSpecs.Controls.AddRange(new Control[] { name, usual, printer, count });
                // The break after the count starts each spec on a new line.
                flpSpecs.SetFlowBreak(count, true);
                // Keep the order usual, printer, count, because SaveRow reads them at indexes 0, 1
                // and 2.
                mRows[spec] = new Control[] { usual, printer, count };
                PrintSpec saved = spec;
                usual.CheckedChanged += delegate { SaveRow(saved); };
                // Validated fires when the box loses focus, so the printer name is saved once per
                // edit and not on every keystroke.
                printer.Validated += delegate { SaveRow(saved); };
                count.ValueChanged += delegate { SaveRow(saved); };
            }
        }

        private void InitializeComponent()
        {
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.flpSpecs = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(new Label { Text = "样式　　　　　　　　　　　　　　　　　　　常用　　打印机名　　　　　　　　　　　　份数", AutoSize = true, Location = new System.Drawing.Point(4, 6) });
            this.pnlTop.Location = new System.Drawing.Point(8, 44);
            this.pnlTop.Size = new System.Drawing.Size(600, 26);
            this.flpSpecs.AutoScroll = true;
            this.flpSpecs.Location = new System.Drawing.Point(8, 72);
            this.flpSpecs.Size = new System.Drawing.Size(600, 270);
            this.flpSpecs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(this.flpSpecs);
            this.Controls.Add(this.pnlTop);
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.Name = "FormPrintSpecManagement";
            this.Text = "打印样式管理";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 样式的一行改过时即保存（窗体的提交不做事）
        /// </summary>
        private void SaveRow(PrintSpec spec)
        {
            Control[] row = mRows[spec];
            bool usual = ((CheckBox)row[0]).Checked;
            string printer = row[1].Text.Trim();
            int count = (int)((NumericUpDown)row[2]).Value;
            // When nothing differs, no remote save is made, for example when focus leaves an
            // unedited printer box.
            if (usual == spec.IsUsualyUse && printer == spec.PrinterName && count == spec.PrintSendCount) return;
            spec.IsUsualyUse = usual;
            spec.PrinterName = printer;
            spec.PrintSendCount = count;
            Dalsalia.Common.Interoperation.Result r = Majordomo.CurRemoteProxy.OnCommitSave(spec, false);
            if (!r.Succeed)
                MessageBox.Show(this, r.ErrorExplanation, "保存失败");
            // The cached spec list is cleared whether or not the save succeeded.
            EMSBuffers.BDC.PrintSpecs.Clear();
        }
    }
}
