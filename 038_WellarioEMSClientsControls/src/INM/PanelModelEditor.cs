/*
 * Builds an editing panel for a model by reflection: each property with an edit-control attribute
 * gets a label and an editor, either a picker chosen by the attribute or a text or check box bound
 * to the property. Fill must run first, because it stores the model that every later handler
 * reads. For a Bill whose class has a matching Detail class, Fill also binds the bill's Details to
 * the grid and lays out editors for the focused row. Changes to details, whether from grid cells,
 * detail editors or pickers, go through DetailChanged or Compute, so the bill recomputes and the
 * header editors reread their values. Commit stamps each detail with the bill code and its
 * position before saving.
 */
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
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.INM;

namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    /// 库存单据、耗材资料的编辑面板：表头为模型标有编辑控件特性（EMSModelEditControl*、EMSModelPropertyEditControl）的属性，
    /// 各配标签（中文名）与编辑框并绑定到模型；单据另有明细表格（明细类自身的属性为列），新增、删除明细，明细改动后单据重新计算；
    /// 表格下方以同样的编辑框编辑当前明细
    /// </summary>
    public sealed class PanelModelEditor : XtraUserControl
    {
        /// <summary>
        /// Header editors, one label-and-editor pair per property; emptied and rebuilt on each
        /// Fill.
        /// </summary>
        private FlowLayoutPanel pnlFields;
        private PanelControl pnlDetailButtons;
        /// <summary>
        /// Editors for the detail row focused in the grid, named with the "Detail" prefix; rebuilt
        /// whenever the focused row changes.
        /// </summary>
        private FlowLayoutPanel pnlDetailFields;
        private DXButton btnNewDetail;
        private DXButton btnDeleteDetail;
        private DXDgvEditor dgvDetails;

        /// <summary>当前编辑的资料或单据</summary>
        private Model mModel;

        public PanelModelEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controls are added in reverse of their docking order. WinForms docks the last-added
        /// control first, so pnlFields is topmost, the button bar sits below it, pnlDetailFields
        /// takes the bottom and the grid fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFields = new FlowLayoutPanel();
            this.pnlDetailButtons = new PanelControl();
            this.pnlDetailFields = new FlowLayoutPanel();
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
            // pnlDetailFields
            // 
            this.pnlDetailFields.AutoSize = true;
            this.pnlDetailFields.Dock = DockStyle.Bottom;
            this.pnlDetailFields.Name = "pnlDetailFields";
            // 
            // dgvDetails
            // 
            this.dgvDetails.Dock = DockStyle.Fill;
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.OnCellValueChanged += new EventHandler<CellValueChangedEventArgs>(this.dgvDetails_OnCellValueChanged);
            this.dgvDetails.CurView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvDetails_FocusedRowChanged);
            // 
            // PanelModelEditor
            // 
            this.Controls.Add(this.dgvDetails);
            this.Controls.Add(this.pnlDetailFields);
            this.Controls.Add(this.pnlDetailButtons);
            this.Controls.Add(this.pnlFields);
            this.Name = "PanelModelEditor";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Null when the model is not a Bill; the grid, detail buttons and Compute are only reached
        /// through a bill.
        /// </summary>
        private Bill CurBill { get { return mModel as Bill; } }

        /// <summary>是否显示明细表格（窗体自有明细表格时为否）</summary>
        public bool IsDetailsShown { get; set; } = true;

        /// <summary>是否显示表头的编辑框（窗体自有表头时为否）</summary>
        public bool IsFieldsShown { get; set; } = true;

        /// <summary>
        /// 显示模型：编辑框绑定到它的属性（新建时不可录入或修改时不可修改的只读）；单据显示其明细
        /// </summary>
        public void Fill(Model model)
        {
            // Set before FillFields, which compares each model against mModel to tell detail
            // editors from header editors.
            mModel = model;
            FillFields(pnlFields, model, "");
            pnlFields.Visible = IsFieldsShown;
            // The detail class is looked up by name in the model's own assembly: a bill type whose
            // full name is N must have a detail type named N + "Detail". If no such type exists,
            // the detail area stays hidden.
            Type vDetailType = model.GetType().Assembly.GetType(model.GetType().FullName + "Detail");
            pnlDetailButtons.Visible = dgvDetails.Visible = pnlDetailFields.Visible = CurBill != null && vDetailType != null && IsDetailsShown;
            if (CurBill == null || vDetailType == null || !IsDetailsShown) return;
            // Columns are added only on the first Fill. They come from the detail class's own
            // public properties marked ModelPropertyCommon, so a later Fill with a different bill
            // type keeps the first set of columns.
            if (dgvDetails.CurView.Columns.Count == 0)
                foreach (PropertyInfo vProperty in vDetailType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (Attribute.IsDefined(vProperty, typeof(ModelPropertyCommonAttribute), true))
                        dgvDetails.CurView.Columns.AddVisible(vProperty.Name, Model.DisplayName(vProperty));
            // Setting the source to null before the same list forces the grid to rebind even when
            // the list object has not changed.
            dgvDetails.DataSourceAsArrayList = null;
            dgvDetails.DataSourceAsArrayList = CurBill.Details;
            FillFields(pnlDetailFields, dgvDetails.CurView.GetFocusedRow() as Model, "Detail");
        }

        /// <summary>
        /// 面板里放入模型标有编辑控件特性的属性的编辑框（名为前缀加属性名）；模型为 null 时面板为空
        /// </summary>
        private void FillFields(FlowLayoutPanel panel, Model model, string namePrefix)
        {
            while (panel.Controls.Count > 0) panel.Controls[0].Dispose();
            // Existing pairs are disposed before this check, so a null model, such as no focused
            // row, leaves the panel empty.
            if (model == null) return;
            foreach (PropertyInfo vProperty in model.GetType().GetProperties())
            {
                EMSModelPropertyEditControlAttribute vEdit = (EMSModelPropertyEditControlAttribute)Attribute.GetCustomAttribute(vProperty, typeof(EMSModelPropertyEditControlAttribute), true);
                // A property is shown if it carries either attribute; only the property-level
                // attribute holds the insert and update edit rules used below.
                if (vEdit == null && !Attribute.IsDefined(vProperty, typeof(EMSModelEditControlAttribute), true)) continue;
                // Pickers come first; if no picker applies, bool properties get a check box and
                // everything else gets a text box.
                Control vEditor = CreatePicker(model, vProperty) ?? (vProperty.PropertyType == typeof(bool) ? (Control)new CheckEdit() : new DXTextEdit());
                vEditor.Name = namePrefix + vProperty.Name;
                vEditor.Width = 150;
                if (vEditor is DXTextEdit || vEditor is CheckEdit)
                {
                    // Only text and check boxes are data-bound. Pickers write back through their
                    // own handlers in CreatePicker, so ReadValues does not refresh them.
                    vEditor.DataBindings.Add(vEditor is CheckEdit ? "Checked" : "Text", model, vProperty.Name, true, DataSourceUpdateMode.OnPropertyChanged);
                    // 明细的值改动后单据重新计算
                    if (model != mModel) vEditor.Validated += delegate { Compute(false); };
                }
                // An editor is enabled only when the property has a public setter and the
                // attribute does not forbid editing in the current state. For example, a new model
                // with ALL_IsNotAllowEditWhenInsert set gets a disabled editor.
                vEditor.Enabled = vProperty.GetSetMethod() != null && (vEdit == null || !(model.IsNew ? vEdit.ALL_IsNotAllowEditWhenInsert : vEdit.ALL_IsNotAllowEditWhenUpdate));
                // 标签与编辑框成对放在一格里，换行时不分开
                PanelControl vPair = new PanelControl { Size = new System.Drawing.Size(266, Math.Max(24, vEditor.Height + 3)) };
                // The label is 110 px wide and the editor starts at 112, leaving a 2 px gap; the
                // pair panel is 266 px wide.
                vPair.Controls.Add(new LabelControl { AutoSize = false, Size = new System.Drawing.Size(110, 21), Text = Model.DisplayName(vProperty) });
                vEditor.Left = 112;
                vPair.Controls.Add(vEditor);
                panel.Controls.Add(vPair);
            }
        }

        /// <summary>
        /// 隐藏名称以所给前缀之一开头的属性的标签与编辑框
        /// </summary>
        public void HideFields(params string[] prefixes)
        {
            // Only header pairs are checked. Editors are named by bare property name, so the
            // prefix "Acc4" hides every Acc4* field; an empty prefix matches every editor and
            // hides everything.
            foreach (Control vPair in pnlFields.Controls)
                foreach (Control vEditor in vPair.Controls)
                    if (prefixes.Any(p => vEditor.Name.StartsWith(p))) vPair.Visible = false;
        }

        /// <summary>
        /// 属性的编辑控件特性（EMSModelEditControl4YT*）所指的选择控件（员工、客户、供应商、耗材、门店、枚举项等）：显示属性的值，
        /// 选定后写回属性（特性指明的名称属性一并写回）；特性不指选择控件时为 null
        /// </summary>
        private Control CreatePicker(Model model, PropertyInfo vProperty)
        {
            // Null when the property has only the property-level attribute; then every test below
            // fails and the method returns null.
            object vAttribute = Attribute.GetCustomAttribute(vProperty, typeof(EMSModelEditControlAttribute), true);
            // A null property value becomes an empty string, which the selectors below treat as
            // "no value".
            string vCode = Convert.ToString(vProperty.GetValue(model, null));
            Action<string, object> vPick = (vName, vValue) =>
            {
                PropertyInfo vTo = vName == null ? null : model.GetType().GetProperty(vName);
                // A property is written only if it exists and is writable. A null is never written
                // to a value-type property. Other values are converted to the property's type, so
                // a picker's string code can fill a numeric property.
                if (vTo != null && vTo.CanWrite && (vValue != null || !vTo.PropertyType.IsValueType))
                    vTo.SetValue(model, vValue == null ? null : Convert.ChangeType(vValue, vTo.PropertyType), null);
                // Only the picked property itself, not its companion name property, triggers
                // recompute, and only for a detail row.
                if (model != mModel && vName == vProperty.Name) DetailChanged(model, vName);
            };
            if (vAttribute is EMSModelEditControl4YTCmbUsersAttribute)
            {
                EMSModelEditControl4YTCmbUsersAttribute vUsers = (EMSModelEditControl4YTCmbUsersAttribute)vAttribute;
                CmbUsers vCmb = new CmbUsers();
                vCmb.ActiveAll(true, false, true, !vUsers.IsExcludedLeavedUser, false);
                vCmb.EditValue = vCode;
                vCmb.OnSelectedItemChanged += delegate { vPick(vProperty.Name, vCmb.UserCode); vPick(vUsers.Extend_PropertyName_UserName, vCmb.UserName); };
                return vCmb;
            }
            if (vAttribute is EMSModelEditControl4YTCkbUsersAttribute)
            {
                CkbUsers vCkb = new CkbUsers { SelectedUserCodes = vCode, Height = 80 };
                vCkb.ItemCheck += delegate { vPick(vProperty.Name, vCkb.SelectedUserCodes); vPick(((EMSModelEditControl4YTCkbUsersAttribute)vAttribute).Extend_PropertyName_UserName, vCkb.SelectedUserNames); };
                return vCkb;
            }
            // 选择框：显示编号及特性所指的名称属性的值，选定后写回二者
            Func<SltBase, Info, string, Func<string>, Control> vSelector = (vSlt, vShown, vNameProperty, vName) =>
            {
                // Nothing is pushed into the selector when the code is empty, so it opens blank.
                if (vCode.Length > 0) vSlt.PushInfo(vShown, false);
                vSlt.OnSelectedChanged += delegate { vPick(vProperty.Name, vSlt.SelectedCode); vPick(vNameProperty, vName()); };
                return vSlt;
            };
            if (vAttribute is EMSModelEditControl4YTSltCustomerAttribute vCustomer)
            {
                SltCustomer vSlt = new SltCustomer();
                string vName = ValueOf(model, vCustomer.Extend_PropertyName_Acc4CustomerName);
                // 模型不记名称（如上级客户）时显示该编号的客户
                Wellario.EMS.Models.CRM.Customer vShown = vName == null && vCode.Length > 0 ? Majordomo.CurRemoteProxy.OnLoad(typeof(Wellario.EMS.Models.CRM.Customer).FullName, vCode).Data as Wellario.EMS.Models.CRM.Customer : new Wellario.EMS.Models.CRM.Customer { Code = vCode, Name = vName };
                return vSelector(vSlt, vShown, vCustomer.Extend_PropertyName_Acc4CustomerName, () => vSlt.SelectedCustomerName);
            }
            if (vAttribute is EMSModelEditControl4YTSltSupplierAttribute vSupplier)
            {
                SltSupplier vSlt = new SltSupplier();
                return vSelector(vSlt, new Wellario.EMS.Models.SRM.Supplier { Code = vCode, Name = ValueOf(model, vSupplier.Extend_PropertyName_Acc4SupplierName) }, vSupplier.Extend_PropertyName_Acc4SupplierName, () => vSlt.SelectedSupplierName);
            }
            if (vAttribute is EMSModelEditControl4YTSltMaterialAttribute vMaterial)
            {
                SltMaterial vSlt = new SltMaterial();
                return vSelector(vSlt, new Material { Code = vCode, Name = ValueOf(model, vMaterial.Extend_PropertyName_Acc4MaterialName) }, vMaterial.Extend_PropertyName_Acc4MaterialName, () => vSlt.SelectedMaterialName);
            }
            if (vAttribute is EMSModelEditControl4YTCmbAccountsAttribute)
            {
                CmbAccounts vCmb = new CmbAccounts();
                // A null accounts buffer counts as empty; if no account has the code, nothing is
                // selected.
                vCmb.SelectedData = (EMSBuffers.FAM.Accounts.AllAccounts ?? new ArrayList()).Cast<Wellario.EMS.Models.FAM.Account>().FirstOrDefault(a => a.Code == vCode);
                vCmb.OnSelectedItemChanged += delegate { vPick(vProperty.Name, vCmb.SelectedAccountCode); };
                return vCmb;
            }
            if (vAttribute is EMSModelEditControl4YTCmbBilayersAttribute)
            {
                ComboBilayers vCmb = new ComboBilayers { BilayerSpecCode = ((EMSModelEditControl4YTCmbBilayersAttribute)vAttribute).SpecCode, SelectedBilayerSubCode = vCode };
                vCmb.OnSelectedItemChanged += delegate { vPick(vProperty.Name, vCmb.SelectedBilayerSubCode); };
                return vCmb;
            }
            // 下拉框：选定项的编号（或文字）
            ComboBox vCombo = null;
            Func<string> vSelected = null;
            if (vAttribute is EMSModelEditControl4YTCmbStringsAttribute)
            {
                EMSModelEditControl4YTCmbStringsAttribute vStrings = (EMSModelEditControl4YTCmbStringsAttribute)vAttribute;
                CmbStrings vCmb = new CmbStrings();
                vCmb.Properties.Items.AddRange(vStrings.ItemValueFromStrings);
                // Fixed strings come first, then the value of every buffered enum item whose spec
                // code matches the attribute, in the buffer's order.
                if (vStrings.ItemValueFromEnumItemSpecCode.Length > 0)
                    foreach (Wellario.EMS.Models.BDC.EnumItem vItem in EMSBuffers.BDC.Enums.EnumItems.Values)
                        if (vItem.Spec != null && vItem.Spec.Code == vStrings.ItemValueFromEnumItemSpecCode) vCmb.Properties.Items.Add(vItem.Value);
                vCmb.SelectedString = vCode;
                vCombo = vCmb;
                vSelected = () => vCmb.SelectedString;
            }
            else if (vAttribute is EMSModelEditControl4YTCmbEnumItemsAttribute)
            {
                CmbEnumItems vCmb = new CmbEnumItems { EnumSpecCode = ((EMSModelEditControl4YTCmbEnumItemsAttribute)vAttribute).SpecCode, SelectedEnumItemCode = vCode };
                vCombo = vCmb;
                vSelected = () => vCmb.SelectedEnumItemCode;
            }
            else if (vAttribute is EMSModelEditControl4YTCmbShopsAttribute)
            {
                CmbShops vCmb = new CmbShops { SelectedShopCode = vCode };
                vCombo = vCmb;
                vSelected = () => vCmb.SelectedShopCode;
            }
            else if (vAttribute is EMSModelEditControl4YTCmbCustomerGroupsAttribute)
            {
                CmbCustomerGroups vCmb = new CmbCustomerGroups { SelectedCustomerGroupSpecCode = vCode };
                vCombo = vCmb;
                vSelected = () => vCmb.SelectedCustomerGroupSpecCode;
            }
            else if (vAttribute is EMSModelEditControl4YTCmbMaterialStoreHousesAttribute)
            {
                CmbMaterialStoreHouses vCmb = new CmbMaterialStoreHouses { SelectedMaterialStoreHouseSpecCode = vCode };
                vCombo = vCmb;
                vSelected = () => vCmb.SelectedMaterialStoreHouseSpecCode;
            }
            // Each combo type writes only its selected code back, with no companion name property.
            if (vCombo != null)
                vCombo.SelectedIndexChanged += delegate { vPick(vProperty.Name, vSelected()); };
            // Null when the attribute matches none of the picker types, so FillFields falls back
            // to a text or check box.
            return vCombo;
        }

        /// <summary>模型的某属性的值（没有该属性时为 null）</summary>
        private static string ValueOf(Model model, string propertyName)
        {
            // Returns null, not an empty string, when the model has no such property. CreatePicker
            // uses that null to tell "no name property" apart from "empty name".
            PropertyInfo vProperty = model.GetType().GetProperty(propertyName);
            return vProperty == null ? null : Convert.ToString(vProperty.GetValue(model, null));
        }

        /// <summary>
        /// 明细改动后单据重新计算（合计等），界面随之刷新；明细增删时表格重新绑定
        /// </summary>
        private void Compute(bool isDetailsChanged)
        {
            // Header editors reread their values because OnCompute can change bill totals that
            // they are bound to.
            CurBill.OnCompute();
            ReadValues(pnlFields);
            if (!isDetailsChanged)
            {
                // When only values changed, a repaint is enough; adding or removing rows needs the
                // full rebind below.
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
            // Ends the grid's pending cell edit so its value reaches the detail before saving.
            dgvDetails.CurView.GridControl.EndEdit();
            if (CurBill == null) return true;
            for (int i = 0; i < CurBill.Details.Count; i++)
            {
                // Each detail gets its list position as InnerOrder; for example, three details are
                // numbered 0, 1 and 2 in grid order.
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
            // The detail must have a string MaterialCode property; it is read by reflection
            // because details of different bills share no typed access here.
            string vCode = (string)detail.GetType().GetProperty("MaterialCode").GetValue(detail, null);
            Func<Material> vFind = () => (EMSBuffers.INM.INMMaterial.Materials ?? new ArrayList()).Cast<Material>().FirstOrDefault(m => m.Code == vCode);
            Material vMaterial = vFind();
            if (vMaterial == null)
            {
                // A code missing from the cache clears the buffer and searches once more; if it is
                // still missing, the detail is left unchanged.
                EMSBuffers.INM.INMMaterial.Clear();
                vMaterial = vFind();
            }
            if (vMaterial == null) return;
            foreach (PropertyInfo vAcc in detail.GetType().GetProperties())
            {
                // Strips the 12-character "Acc4Material" prefix to find the Material property, so
                // Acc4MaterialName takes Material.Name. It copies only when the detail property is
                // writable and both types match.
                PropertyInfo vFrom = vAcc.Name.StartsWith("Acc4Material") ? typeof(Material).GetProperty(vAcc.Name.Substring(12)) : null;
                if (vFrom != null && vAcc.CanWrite && vFrom.PropertyType == vAcc.PropertyType) vAcc.SetValue(detail, vFrom.GetValue(vMaterial, null), null);
            }
        }

        /// <summary>
        /// 面板的编辑框重新显示所绑定的值
        /// </summary>
        private static void ReadValues(FlowLayoutPanel panel)
        {
            foreach (Control vPair in panel.Controls)
                foreach (Control vEditor in vPair.Controls)
                    foreach (Binding vBinding in vEditor.DataBindings) vBinding.ReadValue();
        }

        /// <summary>
        /// 明细的值改动后（表格中或以选择控件选定）：耗材带出其资料，单据重新计算，明细的编辑框随之刷新
        /// </summary>
        private void DetailChanged(object detail, string propertyName)
        {
            // Material data is copied before Compute, so totals see the newly copied values.
            if (propertyName == "MaterialCode") CopyMaterial(detail);
            Compute(false);
            // Detail editors reread their values afterwards to show fields filled by CopyMaterial
            // or by OnCompute.
            ReadValues(pnlDetailFields);
        }

        private void dgvDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Rebuilt for each row change, so detail editors always bind to the focused row.
            if (CurBill != null) FillFields(pnlDetailFields, dgvDetails.CurView.GetFocusedRow() as Model, "Detail");
        }

        private void btnNewDetail_Click(object sender, EventArgs e)
        {
            // If OnNewDetail returns false, nothing is added and the grid is left as it was.
            if (!CurBill.OnNewDetail()) return;
            Compute(true);
            // The new detail is assumed to be at the end of Details, so focus moves to the last
            // row.
            dgvDetails.CurView.FocusedRowHandle = CurBill.Details.Count - 1;
        }

        private void btnDeleteDetail_Click(object sender, EventArgs e)
        {
            object vDetail = dgvDetails.CurView.GetFocusedRow();
            if (vDetail == null) return;
            // The removed detail is kept in Details2Delete so saving can delete it, rather than
            // just dropping it from the list.
            CurBill.Details.Remove(vDetail);
            CurBill.Details2Delete.Add(vDetail);
            Compute(true);
        }

        private void dgvDetails_OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The row handle is used directly as the index into Details, and the column's field
            // name is used as the changed property name.
            DetailChanged(CurBill.Details[e.RowHandle], e.Column.FieldName);
        }
    }
}
