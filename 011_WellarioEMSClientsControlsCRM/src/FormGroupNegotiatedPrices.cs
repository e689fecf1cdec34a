/*
 * Shows group negotiated price records from the remote proxy in an editable grid, lets the user
 * add or delete rows from the right-click menu, and sends the changes back on commit. OnLoad calls
 * LoadPrices, which fills the shared dataTable and binds it to the grid. The menu handlers change
 * that table and mark it modified through HandleEditorChanged. OnCommit walks the rows by
 * RowState, deletes or saves each changed one, stops at the first failure, and after full success
 * reloads the table.
 */
using DevExpress.XtraEditors;
using System;
using grproLib;
using DevExpress.XtraGrid.Views.BandedGrid;
using Wellario.Common.WinForms4DXperience;
using DevExpress.Data;
using Wellario.EMS.ClientsCore;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Dalsalia.Common;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.Models;
using DevExpress.XtraEditors.Repository;
using Dalsalia.Common.Interoperation;
using System.Data;
namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 客户往来-集团制定价格
    /// </summary>
    public partial class FormGroupNegotiatedPrices : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Runs once, before the first instance or static member of this form is used.
        /// </summary>
        static FormGroupNegotiatedPrices()
        {
            global::HappyToLogMsg.Startup();
        }

        private void CheckBusinessWorking()
        {
            if (Majordomo.IsCanBusinessWorking)
            {
            }
        }

        #region InWidget

        /// <summary>
        /// 显示数据有修改
        /// </summary>
        private bool isDataModified = false;
        /// <summary>
        /// 设置页大小的手动输入值
        /// </summary>
        private bool isPageSizeManual = false;
        private bool extraFlagA;
        private bool extraFlagB;
        #endregion

        #region 右击菜单
        private void BusinessCheck_Click(object sender, EventArgs e) { CheckBusinessWorking(); }
        /// <summary>
        /// Every right-click entry passes its own sender to the same handler HandleRightMenuItem,
        /// so that handler can tell which menu item was clicked. A new menu item needs only its own
        /// wrapper that forwards sender like this.
        /// </summary>
        private void RightMenuItem1_Click(object sender, EventArgs e) { HandleRightMenuItem(sender); }
        private void RightMenuItem2_Click(object sender, EventArgs e) { HandleRightMenuItem(sender); }
        private void RightMenuItem3_Click(object sender, EventArgs e) { HandleRightMenuItem(sender); }
        private void RightMenuItem4_Click(object sender, EventArgs e) { HandleRightMenuItem(sender); }
        private void RightMenuItem5_Click(object sender, EventArgs e) { HandleRightMenuItem(sender); }
        private void RightMenuItem6_Click(object sender, EventArgs e) { HandleRightMenuItem(sender); }
        private void RightMenuItem7_Click(object sender, EventArgs e) { HandleRightMenuItem(sender); }
        private void RightMenuItem8_Click(object sender, EventArgs e) { HandleRightMenuItem(sender); }

        #endregion

        #region 分组价格
        /// <summary>
        /// 显示时载入各分组价格
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event first, so Load subscribers run before the price
            // data is fetched.
            base.OnLoad(e);
            LoadPrices();
        }

        /// <summary>
        /// 载入各分组价格（分组、子项、价格、市场区域）
        /// </summary>
        private void LoadPrices()
        {
            // Asks for the entity type by its full name with an empty filter and no parameters,
            // sorted by group code and then by sub code.
            Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.CRM.GroupNegotiatedPrice).FullName, "", new System.Collections.Generic.Dictionary<string, object>(), "GroupSpecCode,BusinessSubCode");
            if (!vResult.Succeed)
            {
                // On failure the error replaces the header, and the previous table and grid
                // binding are left untouched.
                this.HeaderText = vResult.ErrorExplanation;
                return;
            }
            this.dataTable = vResult.DataAsDataTable;
            // Marks every fetched row Unchanged, so OnCommit sends only the rows edited after this
            // load.
            this.dataTable.AcceptChanges();
            // Holds pairs of field name and caption, which the loop reads two at a time: i=0 adds
            // GroupSpecCode captioned 分组编号, and i=6 adds AreaCode.
            string[] vColumns = { "GroupSpecCode", "分组编号", "BusinessSubCode", "子项编号", "Price", "分组价格", "AreaCode", "市场区域编码" };
            // Columns are added only while the view has none, so a reload does not add them twice.
            if (this.dgvEditor.CurView.Columns.Count == 0)
                for (int i = 0; i < vColumns.Length; i += 2) this.dgvEditor.CurView.Columns.AddVisible(vColumns[i], vColumns[i + 1]);
            this.dgvEditor.DataSourceAsDataTable = this.dataTable;
            this.isDataModified = false;
        }

        /// <summary>
        /// 右击菜单：新增一行、删除当前行、重新载入
        /// </summary>
        private void HandleRightMenuItem(object sender)
        {
            // Reload is chosen here, and also when no table has been loaded yet, so any menu item
            // reloads rather than editing a null table.
            if (sender == this.menuItem3 || this.dataTable == null)
            {
                LoadPrices();
                return;
            }
            if (sender == this.menuItem1)
            {
                DataRow vRow = this.dataTable.NewRow();
                // The Id is stored as a GUID string because OnCommit parses it back with new
                // Guid(...).
                vRow["Id"] = Guid.NewGuid().ToString();
                vRow["Price"] = 0m;
                this.dataTable.Rows.Add(vRow);
            }
            else if (sender == this.menuItem2)
            {
                // GetDataRow can return null when the focused handle is not a data row, hence the
                // check.
                DataRow vRow = this.dgvEditor.CurView.GetDataRow(this.dgvEditor.CurView.FocusedRowHandle);
                // Deleting a row that was Added drops it from the table, so it is never sent. An
                // existing row stays in the table as Deleted until AcceptChanges.
                if (vRow != null) vRow.Delete();
            }
            HandleEditorChanged(sender);
        }

        /// <summary>
        /// 表格内容有修改
        /// </summary>
        private void HandleEditorChanged(object sender)
        {
            this.isDataModified = true;
            this.HeaderText = "分组价格有修改，提交后保存";
        }

        /// <summary>
        /// 提交：保存新增与修改的分组价格，删除已删除的
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            if (this.dataTable == null) return;
            foreach (DataRow vRow in this.dataTable.Rows)
            {
                Result vResult = null;
                // A Deleted row's current values can't be read, so its key comes from the Original
                // version.
                if (vRow.RowState == DataRowState.Deleted)
                    vResult = Majordomo.CurRemoteProxy.OnCommitDelete(typeof(Wellario.EMS.Models.CRM.GroupNegotiatedPrice).FullName, "Id", new Guid(Convert.ToString(vRow["Id", DataRowVersion.Original])));
                else if (vRow.RowState != DataRowState.Unchanged)
                {
                    Wellario.EMS.Models.CRM.GroupNegotiatedPrice vPrice = new Wellario.EMS.Models.CRM.GroupNegotiatedPrice();
                    vPrice.Id = new Guid(Convert.ToString(vRow["Id"]));
                    // The two codes are trimmed, but AreaCode is not. A null Price is saved as 0.
                    vPrice.GroupSpecCode = Convert.ToString(vRow["GroupSpecCode"]).Trim();
                    vPrice.BusinessSubCode = Convert.ToString(vRow["BusinessSubCode"]).Trim();
                    vPrice.Price = vRow["Price"] == DBNull.Value ? 0m : Convert.ToDecimal(vRow["Price"]);
                    vPrice.AreaCode = Convert.ToString(vRow["AreaCode"]);
                    // The flag is true for Added rows, so they are inserted, and false for
                    // Modified rows.
                    vResult = Majordomo.CurRemoteProxy.OnCommitSave(vPrice, vRow.RowState == DataRowState.Added);
                }
                // vResult stays null for Unchanged rows. The first failure stops the loop, so
                // later rows are not sent and the table is not reloaded.
                if (vResult != null && !vResult.Succeed)
                {
                    this.HeaderText = vResult.ErrorExplanation;
                    return;
                }
            }
            LoadPrices();
            // Set after LoadPrices, so this text replaces any header that LoadPrices wrote.
            this.HeaderText = "分组价格已保存";
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// 记录最后的响应焦点的表格名称
        /// </summary>
        public string CurFocusGroupName { get; }
    }
}
