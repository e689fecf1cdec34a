using DevExpress.XtraEditors;
using System;
using grproLib;
using DevExpress.XtraGrid.Views.BandedGrid;
using Wellario.Common.WinForms4DXperience;
using DevExpress.Data;
using Wellario.EMS.ClientsCore;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Dalsalia.Common;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.Models;
using DevExpress.XtraEditors.Repository;
using Dalsalia.Common.Interoperation;
namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 客户往来-集团制定价格
    /// </summary>
    public partial class FormGroupNegotiatedPrices : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Runs once per process, before the first instance is created or any static member is
        /// used, so HappyToLogMsg.Startup is called before any window of this type opens.
        /// </summary>
        static FormGroupNegotiatedPrices()
        {
            global::HappyToLogMsg.Startup();
        }

        private void CheckBusinessWorking()
        {
            if (Majordomo.IsCanBusinessWorking)
            {
            }
        }

        #region InWidget

        /// <summary>
        /// 显示数据有修改
        /// </summary>
        private bool isDataModified = false;
        /// <summary>
        /// 设置页大小的手动输入值
        /// </summary>
        private bool isPageSizeManual = false;
        private bool extraFlagA;
        private bool extraFlagB;
        #endregion

        #region 右击菜单
        /// <summary>
        /// The check box click goes through CheckBusinessWorking, which tests
        /// Majordomo.IsCanBusinessWorking.
        /// </summary>
        private void BusinessCheck_Click(object sender, EventArgs e) { CheckBusinessWorking(); }
        /// <summary>
        /// Every right-click entry passes its own sender to the same handler Ollll111lOllOOlO01l10,
        /// so that handler can tell which menu item was clicked. A new menu item needs only its own
        /// wrapper that forwards sender like this.
        /// </summary>
        private void RightMenuItem1_Click(object sender, EventArgs e) { Ollll111lOllOOlO01l10(sender); }
        private void RightMenuItem2_Click(object sender, EventArgs e) { Ollll111lOllOOlO01l10(sender); }
        private void RightMenuItem3_Click(object sender, EventArgs e) { Ollll111lOllOOlO01l10(sender); }
        private void RightMenuItem4_Click(object sender, EventArgs e) { Ollll111lOllOOlO01l10(sender); }
        private void RightMenuItem5_Click(object sender, EventArgs e) { Ollll111lOllOOlO01l10(sender); }
        private void RightMenuItem6_Click(object sender, EventArgs e) { Ollll111lOllOOlO01l10(sender); }
        private void RightMenuItem7_Click(object sender, EventArgs e) { Ollll111lOllOOlO01l10(sender); }
        private void RightMenuItem8_Click(object sender, EventArgs e) { Ollll111lOllOOlO01l10(sender); }

        #endregion

        /// <summary>
        /// 记录最后的响应焦点的表格名称
        /// </summary>
        public string CurFocusGroupName { get; }
    }
}
