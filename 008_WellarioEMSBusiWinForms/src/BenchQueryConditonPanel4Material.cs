using System;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore.EMSCommon;
using Wellario.EMS.ClientsCore.EMSOperations;
using Wellario.EMS.BusiWinForms.Benchs;
using Dalsalia.UI.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 物料业务的查询条件面板
    /// </summary>
    public class BenchQueryConditonPanel4Material :BenchQueryConditonPanel {
        /// <summary>
        /// DevExpress列单选框之物料
        /// </summary>
        private SltMaterial ropDevExpChk4Material;
        
        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 物料选择改变事件
        /// </summary>
        private void OnMaterialSelectedChanged(object sender, System.EventArgs e) {
            // Forwards the change so the base panel can tell listeners that the query condition
            // has changed.
            InformConditionChanged();
        }
    }
}
