/*
 * A radio list for predefined configurations that exposes its selection as a PredefineView;
 * SelectDefault clears it back to no selection.
 */
using System.ComponentModel;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 系统预定义配置选择框
    /// </summary>
    public partial class RadPreDefineCfgs :Wellario.Common.WinForms4DXperience.DXRadioList {
        /// <summary>
        /// 设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RadPreDefineCfgs() {
            InitializeComponent();
        }

        /// <summary>
        /// 被选中的系统预定义模板的数据对象
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PredefineView SelectedPredefineView {
            get {
                // Null when nothing is selected or the selected value is not a PredefineView.
                return base.SelectedValue as PredefineView;
            }
        }
        
        /// <summary>
        /// 设定缺省
        /// </summary>
        public void SelectDefault() {
            // Default here means no choice at all, which makes SelectedPredefineView null.
            base.SelectedValue = null;
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}
