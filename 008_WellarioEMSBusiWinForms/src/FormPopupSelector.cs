/*
 * Base dialog that pops up just below a grid cell to pick a value. Present highlights the cell,
 * positions the form and shows it modally. The select button asks the virtual OnSelect whether to
 * close, and closing by any route restores the cell's colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 所有自定义弹出代码的弹窗的基类窗体
    /// </summary>
    public class FormPopupSelector : FormPopup
    {
        /// <summary>
        /// Cell colour saved by Present and written back in OnFormClosed.
        /// </summary>
        private Color originalColor;
        private DataGridViewCell dgvCell;
        private IContainer components;
        private DXButton butSelect;
        private DXButton butCancel;

        /// <summary>
        /// 当前弹窗对应的列
        /// </summary>
        protected DataGridViewCell DgvCell
        {
            get { return this.dgvCell; }
        }
        private void ButCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 按下选择按钮时执行,返回true时选择框被隐藏
        /// </summary>
        protected virtual bool OnSelect()
        {
            return true;
        }

        public FormPopupSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在表格的单元格下方弹出选择框
        /// </summary>
        /// <param name="cell">弹出选择框的单元格</param>
        public void Present(DataGridViewCell cell)
        {
            this.dgvCell = cell;
            this.originalColor = cell.Style.BackColor;
            cell.Style.BackColor = Color.LightYellow;
            // The full cell rectangle in grid coordinates; its bottom-left corner is converted to
            // screen coordinates so the dialog opens directly under the cell.
            Rectangle vRect = cell.DataGridView.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            this.StartPosition = FormStartPosition.Manual;
            this.Location = cell.DataGridView.PointToScreen(new Point(vRect.Left, vRect.Bottom));
            // Blocks until the dialog closes, with the grid's form as owner.
            this.ShowDialog(cell.DataGridView.FindForm());
        }

        /// <summary>
        /// 关闭时恢复单元格原来的颜色
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Null when the form is closed without Present having been called.
            if (this.dgvCell != null) this.dgvCell.Style.BackColor = this.originalColor;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// 选择：OnSelect返回true时隐藏选择框
        /// </summary>
        private void ButSelect_Click(object sender, EventArgs e)
        {
            // A false return leaves the dialog open with no result set.
            if (!this.OnSelect()) return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.butSelect = new Wellario.Common.WinForms4DXperience.DXButton();
            this.butCancel = new Wellario.Common.WinForms4DXperience.DXButton();
            this.SuspendLayout();
            // 
            // butSelect
            // 
            this.butSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butSelect.Location = new System.Drawing.Point(292, 282);
            this.butSelect.Name = "butSelect";
            this.butSelect.Size = new System.Drawing.Size(86, 30);
            this.butSelect.Text = "选择";
            this.butSelect.Click += new System.EventHandler(this.ButSelect_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butCancel.Location = new System.Drawing.Point(384, 282);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(86, 30);
            this.butCancel.Text = "取消";
            this.butCancel.Click += new System.EventHandler(this.ButCancel_Click);
            // 
            // FormPopupSelector
            // 
            this.AcceptButton = this.butSelect;
            this.CancelButton = this.butCancel;
            this.Controls.Add(this.butSelect);
            this.Controls.Add(this.butCancel);
            this.Name = "FormPopupSelector";
            this.ResumeLayout(false);
        }
    }
}
