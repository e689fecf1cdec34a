/*
 * A DevExpress TreeList subclass with one declared column, simpText; InitializeComponent only
 * creates the component container.
 */
namespace Dalsalia.UI.WinForms4DXperience
{
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using System.ComponentModel;

    public class DXTreeView : DevExpress.XtraTreeList.TreeList
    {
        #region 变量
        private TreeListColumn simpText;
        private System.ComponentModel.IContainer components;
        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
