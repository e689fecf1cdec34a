using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.Interoperation;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.RSM;
namespace Wellario.EMS.ClientsControls.RSM
{
    public partial class PanelBusinessRadList : UserControl
    {
        private bool enableChanged = false;
        private EventHandler onSelectedChanged;
        private IContainer components;
        public PanelBusinessRadList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 获得当前选中的订单信息对象。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal Business SelectedBusiness { get; }
        /// <summary>
        /// 获得或指定当前选中的订单编码。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string SelectedBusinessCode { get; set; }
        public event EventHandler OnSelectedChanged;
    }
}
