using System.ComponentModel;

using Wellario.Common.WinForms4DXperience;

using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 规格体系下拉列表框
    /// </summary>
    public class ComboBilayers :Wellario.Common.WinForms4DXperience.DXCmbTree {
        /// <summary>
        /// 当指定的“BilayerSpecCode”引发“OnBilayerSpecBindingCompleted”事件时加载的规格体系数据对象
        /// </summary>
        private BilayerSpec mBilayerSpec;
        
        /// <summary>
        /// 主控层级规格记录数据集
        /// </summary>
        private System.Collections.ArrayList mBilayers0;
        
        /// <summary>
        /// 子控层级规格记录数据集
        /// </summary>
        private System.Collections.ArrayList mBilayers1;

        /// <summary>
        /// 设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 获取或设置选定的系统预定义模板的规格键值
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedBilayerSubCode {
            // Plain stored value; setting it does not move the tree selection or update
            // SelectedBilayerSub.
            get;
            set;
        }
        
        /// <summary>
        /// 获取选定的系统预定义模板的规格对象
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BilayerSub SelectedBilayerSub {
            // Set only inside the control, so it can be out of step with an outside write to
            // SelectedBilayerSubCode.
            get;
            private set;
        }
    }
}
