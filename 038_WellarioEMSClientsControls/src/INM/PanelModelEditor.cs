using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Dalsalia.Data.Attributes;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.INM;

namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    /// 库存单据、耗材资料的编辑面板：表头为模型标有编辑控件特性（EMSModelEditControl*、EMSModelPropertyEditControl）的属性，
    /// 各配标签（中文名）与编辑框并绑定到模型；单据另有明细表格（明细类自身的属性为列），新增、删除明细，明细改动后单据重新计算
    /// </summary>
    public sealed class PanelModelEditor : XtraUserControl
    {
        private FlowLayoutPanel pnlFields;
        private PanelControl pnlDetailButtons;
        private DXButton btnNewDetail;
        private DXButton btnDeleteDetail;
        private DXDgvEditor dgvDetails;

        /// <summary>当前编辑的资料或单据</summary>
        private Model mModel;

        public PanelModelEditor()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlFields = new FlowLayoutPanel();
            this.pnlDetailButtons = new PanelControl();
            this.btnNewDetail = new DXButton();
            this.btnDeleteDetail = new DXButton();
            this.dgvDetails = new DXDgvEditor();
            this.SuspendLayout();
            // 
            // pnlFields
            // 
            this.pnlFields.AutoSize = true;
            this.pnlFields.Dock = DockStyle.Top;
            this.pnlFields.Name = "pnlFields";
            // 
            // pnlDetailButtons
            // 
            this.btnNewDetail.Location = new System.Drawing.Point(6, 4);
            this.btnNewDetail.Name = "btnNewDetail";
            this.btnNewDetail.Size = new System.Drawing.Size(90, 26);
            this.btnNewDetail.Text = "新增明细";
            this.btnNewDetail.Click += new EventHandler(this.btnNewDetail_Click);
            this.btnDeleteDetail.Location = new System.Drawing.Point(102, 4);
            this.btnDeleteDetail.Name = "btnDeleteDetail";
            this.btnDeleteDetail.Size = new System.Drawing.Size(90, 26);
            this.btnDeleteDetail.Text = "删除明细";
            this.btnDeleteDetail.Click += new EventHandler(this.btnDeleteDetail_Click);
            this.pnlDetailButtons.Controls.Add(this.btnNewDetail);
            this.pnlDetailButtons.Controls.Add(this.btnDeleteDetail);
            this.pnlDetailButtons.Dock = DockStyle.Top;
            this.pnlDetailButtons.Height = 34;
            this.pnlDetailButtons.Name = "pnlDetailButtons";
            // 
            // dgvDetails
            // 
            this.dgvDetails.Dock = DockStyle.Fill;
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.OnCellValueChanged += new EventHandler<CellValueChangedEventArgs>(this.dgvDetails_OnCellValueChanged);
            // 
            // PanelModelEditor
            // 
            this.Controls.Add(this.dgvDetails);
            this.Controls.Add(this.pnlDetailButtons);
            this.Controls.Add(this.pnlFields);
            this.Name = "PanelModelEditor";
            this.ResumeLayout(false);
        }

        private Bill CurBill { get { return mModel as Bill; } }

        /// <summary>是否显示明细表格（窗体自有明细表格时为否）</summary>
        public bool IsDetailsShown { get; set; } = true;

        /// <summary>
        /// 显示模型：编辑框绑定到它的属性（新建时不可录入或修改时不可修改的只读）；单据显示其明细
        /// </summary>
        public void Fill(Model model)
        {
            mModel = model;
            while (pnlFields.Controls.Count > 0) pnlFields.Controls[0].Dispose();
            foreach (PropertyInfo vProperty in model.GetType().GetProperties())
            {
                EMSModelPropertyEditControlAttribute vEdit = (EMSModelPropertyEditControlAttribute)Attribute.GetCustomAttribute(vProperty, typeof(EMSModelPropertyEditControlAttribute), true);
                if (vEdit == null && !Attribute.IsDefined(vProperty, typeof(EMSModelEditControlAttribute), true)) continue;
                Control vEditor = vProperty.PropertyType == typeof(bool) ? (Control)new CheckEdit() : new DXTextEdit();
                vEditor.Name = vProperty.Name;
                vEditor.Width = 150;
                vEditor.DataBindings.Add(vEditor is CheckEdit ? "Checked" : "Text", model, vProperty.Name, true, DataSourceUpdateMode.OnPropertyChanged);
                vEditor.Enabled = vProperty.GetSetMethod() != null && (vEdit == null || !(model.IsNew ? vEdit.ALL_IsNotAllowEditWhenInsert : vEdit.ALL_IsNotAllowEditWhenUpdate));
                // 标签与编辑框成对放在一格里，换行时不分开
                PanelControl vPair = new PanelControl { Size = new System.Drawing.Size(266, 24) };
                vPair.Controls.Add(new LabelControl { AutoSize = false, Size = new System.Drawing.Size(110, 21), Text = Model.DisplayName(vProperty) });
                vEditor.Left = 112;
                vPair.Controls.Add(vEditor);
                pnlFields.Controls.Add(vPair);
            }
            Type vDetailType = model.GetType().Assembly.GetType(model.GetType().FullName + "Detail");
            pnlDetailButtons.Visible = dgvDetails.Visible = CurBill != null && vDetailType != null && IsDetailsShown;
            if (CurBill == null || vDetailType == null || !IsDetailsShown) return;
            if (dgvDetails.CurView.Columns.Count == 0)
                foreach (PropertyInfo vProperty in vDetailType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (Attribute.IsDefined(vProperty, typeof(ModelPropertyCommonAttribute), true))
                        dgvDetails.CurView.Columns.AddVisible(vProperty.Name, Model.DisplayName(vProperty));
            dgvDetails.DataSourceAsArrayList = null;
            dgvDetails.DataSourceAsArrayList = CurBill.Details;
        }

        /// <summary>
        /// 明细改动后单据重新计算（合计等），界面随之刷新；明细增删时表格重新绑定
        /// </summary>
        private void Compute(bool isDetailsChanged)
        {
            CurBill.OnCompute();
            foreach (Control vPair in pnlFields.Controls)
                foreach (Control vEditor in vPair.Controls)
                    foreach (Binding vBinding in vEditor.DataBindings) vBinding.ReadValue();
            if (!isDetailsChanged)
            {
                dgvDetails.CurView.GridControl.Invalidate();
                return;
            }
            dgvDetails.DataSourceAsArrayList = null;
            dgvDetails.DataSourceAsArrayList = CurBill.Details;
        }

        /// <summary>
        /// 提交前：结束表格的编辑，明细记下所属单据的编号与顺序
        /// </summary>
        public bool Commit()
        {
            dgvDetails.CurView.GridControl.EndEdit();
            if (CurBill == null) return true;
            for (int i = 0; i < CurBill.Details.Count; i++)
            {
                BillDetail vDetail = (BillDetail)CurBill.Details[i];
                vDetail.ParentBillCode = CurBill.Code;
                vDetail.InnerOrder = i;
            }
            return true;
        }

        /// <summary>
        /// 明细引用的耗材：按耗材编号从物料缓存（找不到时重新读取）取该耗材，明细记下的耗材资料（Acc4Material*）取其同名资料
        /// </summary>
        private static void CopyMaterial(object detail)
        {
            string vCode = (string)detail.GetType().GetProperty("MaterialCode").GetValue(detail, null);
            Func<Material> vFind = () => (EMSBuffers.INM.INMMaterial.Materials ?? new ArrayList()).Cast<Material>().FirstOrDefault(m => m.Code == vCode);
            Material vMaterial = vFind();
            if (vMaterial == null)
            {
                EMSBuffers.INM.INMMaterial.Clear();
                vMaterial = vFind();
            }
            if (vMaterial == null) return;
            foreach (PropertyInfo vAcc in detail.GetType().GetProperties())
            {
                PropertyInfo vFrom = vAcc.Name.StartsWith("Acc4Material") ? typeof(Material).GetProperty(vAcc.Name.Substring(12)) : null;
                if (vFrom != null && vAcc.CanWrite && vFrom.PropertyType == vAcc.PropertyType) vAcc.SetValue(detail, vFrom.GetValue(vMaterial, null), null);
            }
        }

        private void btnNewDetail_Click(object sender, EventArgs e)
        {
            if (CurBill.OnNewDetail()) Compute(true);
        }

        private void btnDeleteDetail_Click(object sender, EventArgs e)
        {
            object vDetail = dgvDetails.CurView.GetFocusedRow();
            if (vDetail == null) return;
            CurBill.Details.Remove(vDetail);
            CurBill.Details2Delete.Add(vDetail);
            Compute(true);
        }

        private void dgvDetails_OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "MaterialCode") CopyMaterial(CurBill.Details[e.RowHandle]);
            Compute(false);
        }
    }
}
