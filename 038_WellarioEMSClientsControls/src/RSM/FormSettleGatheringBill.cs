using System;

using System.Windows.Forms;
using Wellario.Common.Models.Help;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.Localization;

using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.Models.BDC;


namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 窗体：销售结算单
    /// </summary>
    public sealed partial class FormSettleGatheringBill : FormBill, IFormBill
    {                           
        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            CaculateMoney();
        }
                
        /// <summary>
        /// 审核开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 反审开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }
        
        /// <summary>
        /// 当前销售结算单
        /// </summary>
        private global::Wellario.EMS.Models.RSM.SettleGatheringBill CurSettleGatheringBill
        {
            get
            {
                return CurBill as global::Wellario.EMS.Models.RSM.SettleGatheringBill;
            }
        }

        private void bbiReCountMoney_ItemClick(object sender, EventArgs e)
        {
            btnCaculate_Click(null, null);
        }
    }
}
