/*
 * Condition panel for browsing cash gathering bills. OnActive only sets IsActived. The bill time,
 * counter, precasher and business editors each call InformConditionChanged whenever their value
 * changes, so the conditions are reported again after every single edit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities.Query;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.PPM {
    /// <summary>
    /// 现金收款单浏览面板，包括查询条件
    /// </summary>
    public class BenchCashGatheringBillsConditionPanel4Others: BenchQueryConditonPanel {
        #region 重载方法

        /// <summary>
        /// 当前控件激活时执行的操作
        /// </summary>
        public override void OnActive() { IsActived = true; }

        #endregion

        #region 事件处理程序

        #region 时间控件事件

        /// <summary>
        /// Fires on every edit-value change, clearing the date included, so each change triggers
        /// InformConditionChanged.
        /// </summary>
        private void dateEditBillTime_EditValueChanged(object sender,EventArgs e) { InformConditionChanged(); }


        /// <summary>
        /// The three lookup handlers share the time handler's behaviour, so a change to any
        /// condition is reported in the same way.
        /// </summary>
        private void luEditCounter_EditValueChanged(object sender,EventArgs e) { InformConditionChanged(); }

        private void luEditPrecasher_EditValueChanged(object sender,EventArgs e) { InformConditionChanged(); }


        private void luEditBusiness_EditValueChanged(object sender, EventArgs e) { InformConditionChanged(); }

        #endregion

        #endregion
    }
}
