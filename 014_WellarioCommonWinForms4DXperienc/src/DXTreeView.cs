#region Using


using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
	public class DXTreeView : DevExpress.XtraTreeList.TreeList
    {
		/// <summary>
		/// The components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The column.
		/// </summary>
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColumn;

		/// <summary>
		/// Initializes static members of the <see cref="DXTreeView"/> class.
		/// </summary>
		static DXTreeView()
		{
			HappyToLogMsg.Startup();
		}

		/// <summary>
		/// 主节点：树的第一个根节点，其下为各项
		/// </summary>
		public TreeListNode GetMasterNode()
		{
			return Nodes.Count == 0 ? null : (TreeListNode)Nodes[0];
		}
	}
}
