using System;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.ClientsControls.PPM
{
    public partial class BenchOutBillsConditionPanel4Others : BenchQueryConditonPanel
    {

        /// <summary>
        /// 条件面板激活，当导航组被激活时，各条件面板会收到该消息。
        /// 激活时无需清除内部查询条件，但需要做初始化，例如设置焦点等。
        /// </summary>
        public override void OnActive()
        {
            this.IsActived = true;
        }

        /// <summary>
        /// 清除条件，同于重设查询控件到缺省状态，请注意要从事件(?)避免级联反应
        /// </summary>
        public override void OnClearConditions()
        {
            this.ckbFilter.Checked = false;
        }

        #region --- 事件处理 ---

        private void ckbFilter_CheckedChanged(object sender, EventArgs e)
        {
            this.InformConditionChanged();
        }

        #endregion

    }
}
