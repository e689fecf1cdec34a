/*
 * A user control holding a DevExpress grid view with two columns, an image combo box and a picture
 * editor as repository items, an ImageList and a private DataTable. FocusedCellValue can only be
 * read, and ClearItems empties the table. The static constructor runs HappyToLogMsg.Startup once,
 * before the type is first used.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXDolingList : XtraUserControl
    {
        private IContainer components;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private RepositoryItemImageComboBox repositoryItemImageComboBox;
        private ImageList imageList;
        private RepositoryItemPictureEdit repositoryItemPictureEdit;
        private DataTable dataTable;
        public string FocusedCellValue { get; }

        static DXDolingList()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// 清除列表中的全部项
        /// </summary>
        public void ClearItems()
        {
            // The table may not exist yet, and then there is nothing to clear; only rows are
            // removed, so the table's columns remain for later rows.
            if (dataTable != null)
                dataTable.Rows.Clear();
        }
    }
}
