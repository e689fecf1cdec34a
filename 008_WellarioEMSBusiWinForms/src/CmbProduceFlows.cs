/*
 * A tree-style combo that, when first created, fills its Items with one NodeDataItem per produce
 * flow spec from EMSBuffers. It exposes the selected spec and its Code, both read from the base
 * DXCmbTree's SelectedData. The code property only reads; selection is made through the base
 * control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.BusiWinForms
{
    public partial class CmbProduceFlows:DXCmbTree
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 选中的生产流程工序规格编号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedProduceFlowSpecCode
        {
            // Null when nothing is selected or the selection holds no ProduceFlowSpec.
            get { return SelectedProduceFlowSpec == null ? null : SelectedProduceFlowSpec.Code; }
        }

        public CmbProduceFlows()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载生产流程工序
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Existing items or a false PickItem.CanLoad stop the load, so entries are never added
            // twice.
            if (Items.Count > 0 || !PickItem.CanLoad(this)) return;
            foreach (object vSpec in Wellario.EMS.ClientsCore.EMSBuffers.PPM.Produce.ProduceFlowSpecs)
            {
                NodeDataItem vNode = new NodeDataItem();
                // Each buffer entry is wrapped as it is, with no type check, unlike the other
                // combos here that skip entries of the wrong type.
                vNode.DataItem = vSpec;
                Items.Add(vNode);
            }
        }

        /// <summary>
        /// 选中的生产流程工序规格
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProduceFlowSpec SelectedProduceFlowSpec
        {
            get
            {
                return SelectedData as ProduceFlowSpec;
            }
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
