using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using Dalsalia.UI.WinForms4DXperience;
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
        public string SelectedProduceFlowSpecCode { get; set; }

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
