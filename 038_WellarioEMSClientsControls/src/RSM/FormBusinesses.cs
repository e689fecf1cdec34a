/*
 * Maintenance form for business main items and their subs, shown as a single window through
 * Present. dgvEditor1 lists Business rows, dgvEditor2 lists every BusinessSub, and dgvEditor3
 * lists the subs of the main item selected when the second button is pressed. Grids are filled
 * from server data tables ordered by Code. Commit saves added or changed rows of all three grids,
 * then reloads. The designer part clears mFormServices on disposal.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.RSM;

namespace Wellario.EMS.ClientsControls.RSM {
    public sealed partial class FormBusinesses {
        public FormBusinesses() {
            InitializeComponent();
        }

        /// <summary>
        /// 呈现经营项目维护窗体（只开一个）
        /// </summary>
        public static FormBusinesses Present() {
            // The static field keeps one window. After disposal the designer handler nulls it, so
            // the next call builds a new one.
            if (mFormServices == null) {
                mFormServices = new FormBusinesses();
                mFormServices.Disposed += mFormServices_Disposed;
            }
            // Show followed by Activate brings an already open window to the front instead of
            // opening a second one.
            mFormServices.Show();
            mFormServices.Activate();
            return mFormServices;
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpMain = new DevExpress.XtraEditors.GroupControl();
            this.dgvEditor1 = new DXDgvEditor();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.dgvEditor2 = new DXDgvEditor();
            this.dgvEditor3 = new DXDgvEditor();
            this.btnAction1 = new DXButton();
            this.btnAction2 = new DXButton();
            this.colItem1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colItem2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colItem3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colItem4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colItem5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colItem6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colItem7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colItem8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colItem9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SuspendLayout();
            this.dgvEditor1.Dock = DockStyle.Fill;
            this.colItem1.FieldName = "Code";
            this.colItem1.Caption = "编号";
            this.colItem1.Visible = true;
            this.colItem2.FieldName = "Name";
            this.colItem2.Caption = "名称";
            this.colItem2.Visible = true;
            this.colItem3.FieldName = "Tags";
            this.colItem3.Caption = "标签";
            this.colItem3.Visible = true;
            this.colItem4.FieldName = "IsDefault";
            this.colItem4.Caption = "默认";
            this.colItem4.Visible = true;
            this.colItem5.FieldName = "ParentCode";
            this.colItem5.Caption = "主项编号";
            this.colItem5.Visible = true;
            this.colItem6.FieldName = "Code";
            this.colItem6.Caption = "编号";
            this.colItem6.Visible = true;
            this.colItem7.FieldName = "Name";
            this.colItem7.Caption = "名称";
            this.colItem7.Visible = true;
            this.colItem8.FieldName = "Price";
            this.colItem8.Caption = "标准单价";
            this.colItem8.Visible = true;
            this.colItem9.FieldName = "Price4Warning";
            this.colItem9.Caption = "预警单价";
            this.colItem9.Visible = true;
            this.dgvEditor1.CurView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colItem1, this.colItem2, this.colItem3, this.colItem4 });
            this.dgvEditor2.CurView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colItem5, this.colItem6, this.colItem7, this.colItem8, this.colItem9 });

            this.dgvEditor1.Name = "dgvEditor1";
            this.dgvEditor1.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grpMain.Controls.Add(this.dgvEditor1);
            this.grpMain.Dock = DockStyle.Fill;
            this.grpMain.Text = "经营主项";
            this.dgvEditor2.Dock = DockStyle.Fill;
            this.dgvEditor2.Name = "dgvEditor2";
            this.dgvEditor2.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.dgvEditor3.Dock = DockStyle.Fill;
            this.dgvEditor3.Name = "dgvEditor3";
            this.tabPage1.Controls.Add(this.dgvEditor2);
            this.tabPage1.Text = "经营子项";
            this.tabPage2.Controls.Add(this.dgvEditor3);
            this.tabPage2.Text = "本项子项";
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.TabPages.Add(this.tabPage1);
            this.tabMain.TabPages.Add(this.tabPage2);
            this.splitMain.Dock = DockStyle.Fill;
            this.splitMain.Panel1.Controls.Add(this.grpMain);
            this.splitMain.Panel2.Controls.Add(this.tabMain);
            this.btnAction1.Dock = DockStyle.Bottom;
            this.btnAction1.Name = "btnAction1";
            this.btnAction1.Text = "刷新";
            this.btnAction1.Click += new EventHandler(this.btnAction1_Click);
            this.btnAction2.Dock = DockStyle.Bottom;
            this.btnAction2.Name = "btnAction2";
            this.btnAction2.Text = "查看所选主项的子项";
            this.btnAction2.Click += new EventHandler(this.treeView_AfterSelect);
            this.grpMain.Controls.Add(this.btnAction2);
            this.grpMain.Controls.Add(this.btnAction1);
            this.dgvEditor1.BringToFront();
            this.splitMain.Size = new System.Drawing.Size(960, 556);
            this.splitMain.SplitterDistance = 380;
            this.Controls.Add(this.splitMain);
            this.splitMain.BringToFront();
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Padding = new Padding(0, 0, 0, 44);
            this.FormClosing += new FormClosingEventHandler(this.FormBusinesses_FormClosing);
            this.HeaderText = "经营项目";
            this.Name = "FormBusinesses";
            this.Text = "经营项目";
            this.Load += new EventHandler(this.btnAction1_Click);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Also bound to Load, so the grids fill when the form first loads.
        /// </summary>
        private void btnAction1_Click(object sender, EventArgs e) {
            LoadBusinesses();
        }

        /// <summary>
        /// 主项与子项自服务器重新读取
        /// </summary>
        private void LoadBusinesses() {
            // isLoading is true while both grids are reassigned.
            isLoading = true;
            dgvEditor1.DataSourceAsDataTable = View(typeof(Business), null);
            dgvEditor2.DataSourceAsDataTable = View(typeof(BusinessSub), null);
            isLoading = false;
        }

        private static DataTable View(Type type, IDictionary inputs) {
            // OrderBy=Code is the default. Caller inputs add or override keys, for example
            // ParentCode to filter the subs.
            System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object> { { "OrderBy", "Code" } };
            if (inputs != null) foreach (DictionaryEntry e in inputs) values[(string)e.Key] = e.Value;
            Dalsalia.Common.Interoperation.Result result = Majordomo.CurRemoteProxy.OnViewAsDataTable(type.FullName, "", values, "Code");
            // A failed call gives null, which SaveChanges treats as nothing to save.
            return result.Succeed ? (DataTable)result.Data : null;
        }

        /// <summary>
        /// 新增与修改过的行保存为模型（未填编号的新行不存，空值按列类型补缺省值）
        /// </summary>
        private bool SaveChanges(DataTable table, Func<DataTable, ArrayList> toModels) {
            if (table == null) return true;
            // Added rows with no Code are dropped first, so an untouched new-item row never
            // reaches the server.
            foreach (DataRow blank in table.Select("Code IS NULL OR Code = ''", "", DataViewRowState.Added)) table.Rows.Remove(blank);
            // Only added and modified rows are copied; deleted and unchanged rows are not
            // included.
            DataTable changes = table.GetChanges(DataRowState.Added | DataRowState.Modified);
            // GetChanges returns null when no row matches.
            if (changes == null) return true;
            // Nulls in the copy are filled by column type: a new Guid, the current time, an empty
            // string, an empty array, or a default instance, such as 0 for an int column.
            foreach (DataRow row in changes.Rows)
                foreach (DataColumn col in changes.Columns)
                    if (row.IsNull(col))
                        row[col] = col.DataType == typeof(Guid) ? Guid.NewGuid() : col.DataType == typeof(DateTime) ? (object)DateTime.Now
                            : col.DataType == typeof(string) ? string.Empty : col.DataType.IsArray ? Array.CreateInstance(col.DataType.GetElementType(), 0) : Activator.CreateInstance(col.DataType);
            // toModels must return one model per row in the same order, because the i-th model is
            // paired with the i-th row's RowState.
            ArrayList models = toModels(changes);
            for (int i = 0; i < models.Count; i++) {
                // Added rows are saved as inserts, modified rows as updates.
                Dalsalia.Common.Interoperation.Result result = Majordomo.CurRemoteProxy.OnCommitSave((Dalsalia.Data.Models.Model)models[i], changes.Rows[i].RowState == DataRowState.Added);
                // Stops at the first failure; models already saved stay saved.
                if (!result.Succeed) {
                    MessageBox.Show(this, result.ErrorExplanation, Text);
                    return false;
                }
            }
            return true;
        }

        void IDXFrmTitle.OnCommit() {
            // && short-circuits: a failure in one grid skips the later grids and the reload, so
            // the unsaved edits stay on screen.
            if (SaveChanges(dgvEditor1.DataSourceAsDataTable, Business.AE_GetModelInstance) && SaveChanges(dgvEditor2.DataSourceAsDataTable, BusinessSub.AE_GetModelInstance)
                && SaveChanges(dgvEditor3.DataSourceAsDataTable, BusinessSub.AE_GetModelInstance))
                LoadBusinesses();
        }

        bool IDXFrmTitle.OnConfirmClose() { return true; }

        /// <summary>
        /// 所选主项的子项
        /// </summary>
        private void treeView_AfterSelect(object sender, EventArgs e) {
            DataTable businesses = dgvEditor1.DataSourceAsDataTable;
            // Uses the first child control as a DataGridView; if it is not one, nothing is shown.
            DataGridView grid = dgvEditor1.Controls.Count > 0 ? dgvEditor1.Controls[0] as DataGridView : null;
            // The grid's row index is used as the table's row index, so the two must be in the
            // same order.
            if (businesses == null || grid == null || grid.CurrentRow == null || grid.CurrentRow.Index >= businesses.Rows.Count) return;
            // Loads only the subs whose ParentCode equals the selected Code.
            dgvEditor3.DataSourceAsDataTable = View(typeof(BusinessSub), new Hashtable { { "ParentCode", businesses.Rows[grid.CurrentRow.Index]["Code"] } });
        }


        private void FormBusinesses_FormClosing(object sender, System.ComponentModel.CancelEventArgs e) {}


        private void NodeView_Removed(object sender, EventArgs e) {}


        private void Tree_LowerLeel_Commited(TreeNode curNode) {}


        private void NodeView_Updated(object sender, EventArgs e) {}
    }
}
