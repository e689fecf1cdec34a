using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public partial class DXCmbTree : PopupContainerEdit
    {
        private PopupContainerControl popupContainer;
        private TreeView treeView;
        private IList<NodeDataItem> items;
        private int miniSelectedNodeLevel;
        private object selectedData;
        private EventHandler selectedItemChangedHandler;
        private IContainer components;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<NodeDataItem> Items { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedData { get; set; }
        public int MiniSelectedNodeLevel { set { miniSelectedNodeLevel = value; } }
        public event EventHandler OnSelectedItemChanged;

        static DXCmbTree()
        {
            HappyToLogMsg.Startup();
        }

        private void TreeView_MouseClick(object sender, MouseEventArgs e)
        {
            SelectCurrentNode();
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
