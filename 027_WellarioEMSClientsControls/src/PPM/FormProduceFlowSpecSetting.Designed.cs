/*
 * Keeps a single production-flow settings window open, with the flow list on the left and an
 * editor for the focused flow on the right. LoadSpecs rebuilds the list from EMSBuffers, and each
 * node carries its ProduceFlowSpec in Tag. Focusing a node calls ShowSpec, which fills the
 * editors, while the isLoading flag stops this during a rebuild. ApplySpec writes the editors into
 * the selected flow, or into a new one when none is selected, and saves it. It then reloads the
 * list focused on the saved code, or closes the window.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using Dalsalia.Common.Interoperation;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.PPM;

    /// <summary>
    /// 生产流程配置：左边流程列表，右边编辑所选流程（编号、名称、颜色、显示选项）
    /// </summary>
    public partial class FormProduceFlowSpecSetting
    {
        /// <summary>
        /// 打开（只开一个）
        /// </summary>
        public static FormProduceFlowSpecSetting Present()
        {
            // mF holds the one open instance, so a second Present call shows and activates the
            // existing window instead of creating another.
            if (mF == null)
            {
                mF = new FormProduceFlowSpecSetting();
                mF.Disposed += mFormServices_Disposed;
            }
            mF.Show();
            mF.Activate();
            return mF;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpSpecs = new GroupControl();
            this.treeSpecs = new TreeList();
            this.colSpec = new TreeListColumn();
            this.cmsSpecs = new ContextMenuStrip(this.components);
            this.tsmiAdd = new ToolStripMenuItem("新增(&A)");
            this.tssSeparator1 = new ToolStripSeparator();
            this.tsmiDelete = new ToolStripMenuItem("删除(&D)");
            this.tsmiRename = new ToolStripMenuItem("应用到所选(&R)");
            this.grpDetail = new GroupControl();
            this.lblCode = new LabelControl();
            this.nudOrder = new Wellario.Common.WinForms.Nud();
            this.lblDesc = new LabelControl();
            this.txtName = new DXTextEdit();
            this.lblOrder = new LabelControl();
            this.colorEdit = new DXColorEdit();
            this.chkOption1 = new CheckEdit();
            this.chkOption2 = new CheckEdit();
            this.chkOption3 = new CheckEdit();
            this.btnApply = new DXButton();
            this.btnSave = new DXButton();
            this.btnCancel = new DXButton();
            this.SuspendLayout();
            this.cmsSpecs.Items.AddRange(new ToolStripItem[] { this.tsmiAdd, this.tsmiRename, this.tssSeparator1, this.tsmiDelete });
            this.tsmiAdd.Click += new EventHandler(this.Handler_Update1);
            this.tsmiRename.Click += new EventHandler(this.Handler_Apply2);
            this.colSpec.Caption = "流程";
            this.colSpec.FieldName = "Name";
            this.treeSpecs.Columns.Add(this.colSpec);
            this.treeSpecs.Dock = DockStyle.Fill;
            this.treeSpecs.HideSelection = false;
            this.treeSpecs.ContextMenuStrip = this.cmsSpecs;
            this.treeSpecs.FocusedNodeChanged += (s, e) => ShowSpec(e.Node == null ? null : e.Node.Tag as ProduceFlowSpec);
            this.grpSpecs.Text = "生产流程";
            this.grpSpecs.Location = new System.Drawing.Point(12, 50);
            this.grpSpecs.Size = new System.Drawing.Size(220, 250);
            this.grpSpecs.Controls.Add(this.treeSpecs);
            this.lblCode.Text = "编号";
            this.lblCode.Location = new System.Drawing.Point(10, 31);
            this.nudOrder.Location = new System.Drawing.Point(90, 28);
            this.nudOrder.Maximum = 999;
            this.lblDesc.Text = "名称";
            this.lblDesc.Location = new System.Drawing.Point(10, 61);
            this.txtName.Location = new System.Drawing.Point(90, 58);
            this.txtName.Size = new System.Drawing.Size(200, 21);
            this.lblOrder.Text = "颜色";
            this.lblOrder.Location = new System.Drawing.Point(10, 91);
            this.colorEdit.Location = new System.Drawing.Point(90, 88);
            this.chkOption1.Text = "显示在生产中心";
            this.chkOption2.Text = "显示在大屏看板（客户）";
            this.chkOption3.Text = "显示在大屏看板（生产）";
            this.chkOption1.Location = new System.Drawing.Point(10, 120);
            this.chkOption2.Location = new System.Drawing.Point(10, 150);
            this.chkOption3.Location = new System.Drawing.Point(10, 180);
            foreach (CheckEdit vCheck in new CheckEdit[] { this.chkOption1, this.chkOption2, this.chkOption3 })
                vCheck.Width = 250;
            this.btnApply.Text = "应用";
            this.btnApply.Location = new System.Drawing.Point(200, 210);
            this.btnApply.Click += new EventHandler(this.Handler_Apply1);
            this.grpDetail.Text = "所选流程";
            this.grpDetail.Location = new System.Drawing.Point(244, 50);
            this.grpDetail.Size = new System.Drawing.Size(310, 250);
            this.grpDetail.Controls.AddRange(new Control[] { this.lblCode, this.nudOrder, this.lblDesc, this.txtName, this.lblOrder, this.colorEdit, this.chkOption1, this.chkOption2, this.chkOption3, this.btnApply });
            this.btnSave.Text = "确定";
            this.btnSave.Location = new System.Drawing.Point(12, 310);
            this.btnSave.Click += new EventHandler(this.OKButton_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.Location = new System.Drawing.Point(112, 310);
            this.btnCancel.Click += (s, e) => this.Close();
            this.Controls.AddRange(new Control[] { this.grpSpecs, this.grpDetail, this.btnSave, this.btnCancel });
            this.ClientSize = new System.Drawing.Size(570, 350);
            this.HeaderText = "生产流程配置";
            this.Text = this.HeaderText;
            this.Name = "FormProduceFlowSpecSetting";
            this.ResumeLayout(false);
            LoadSpecs(null);
        }

        /// <summary>
        /// 列出流程（重新从服务器取），选中给定编号的流程
        /// </summary>
        private void LoadSpecs(string selectCode)
        {
            isLoading = true;
            // Clearing the buffer first makes the loop below read ProduceFlowSpecs afresh.
            EMSBuffers.PPM.Produce.Clear();
            treeSpecs.Nodes.Clear();
            TreeListNode vSelected = null;
            foreach (ProduceFlowSpec vSpec in EMSBuffers.PPM.Produce.ProduceFlowSpecs)
            {
                TreeListNode vNode = treeSpecs.AppendNode(vSpec.ToString(), null);
                vNode.Tag = vSpec;
                if (vSpec.Code == selectCode) vSelected = vNode;
            }
            isLoading = false;
            treeSpecs.FocusedNode = vSelected;
            // Setting FocusedNode normally fills the editors through FocusedNodeChanged, but when
            // no code matched, this call clears them explicitly.
            if (vSelected == null) ShowSpec(null);
        }

        private void ShowSpec(ProduceFlowSpec spec)
        {
            if (isLoading) return;
            grpDetail.Tag = spec;
            int vCode;
            // A non-numeric code shows as 0, so "12" shows 12 and "A1" shows 0.
            nudOrder.Value = spec != null && int.TryParse(spec.Code, out vCode) ? vCode : 0;
            txtName.Text = spec == null ? "" : spec.Name;
            colorEdit.Color = System.Drawing.Color.FromName(spec == null ? "Black" : spec.Color);
            // With no flow, the first option defaults to checked and the other two to unchecked.
            chkOption1.Checked = spec == null || spec.IsVisible4ProduceCenter;
            chkOption2.Checked = spec != null && spec.EPA4BSB4Show4Customer;
            chkOption3.Checked = spec != null && spec.EPA4BSB4Show4Produce;
        }

        /// <summary>
        /// 应用：编辑框写入所选流程（未选时为新流程）并保存；closeAfter 时保存后关闭
        /// </summary>
        private void ApplySpec(bool closeAfter)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "流程名称不能为空。", this.HeaderText);
                return;
            }
            ProduceFlowSpec vSpec = CurSelectedSpec ?? new ProduceFlowSpec();
            // Code is saved as the integer text, so a stored "007" comes back as "7".
            vSpec.Code = ((int)nudOrder.Value).ToString();
            vSpec.Name = txtName.Text.Trim();
            // An empty color is stored as "Black", the same default that ShowSpec uses.
            vSpec.Color = colorEdit.Color.IsEmpty ? "Black" : colorEdit.Color.Name;
            vSpec.IsVisible4ProduceCenter = chkOption1.Checked;
            vSpec.EPA4BSB4Show4Customer = chkOption2.Checked;
            vSpec.EPA4BSB4Show4Produce = chkOption3.Checked;
            Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vSpec, true);
            if (!vResult.Succeed)
            {
                MessageBox.Show(this, vResult.ErrorExplanation, this.HeaderText);
                return;
            }
            if (closeAfter) this.Close();
            else LoadSpecs(vSpec.Code);
        }

        /// <summary>
        /// 新增：清除选择与编辑框，以编辑新流程
        /// </summary>
        private void StartNewSpec()
        {
            treeSpecs.FocusedNode = null;
            ShowSpec(null);
        }

        public override void OnCommit()
        {
            ConfirmSetting();
        }

        private void ConfirmSetting()
        {
            ApplySpec(true);
        }

        private void OperateSetting()
        {
            StartNewSpec();
        }
    }
}
