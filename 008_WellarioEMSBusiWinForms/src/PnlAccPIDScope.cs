using System;
using System.Windows.Forms;

using Wellario.EMS.Models.FAM;
using Wellario.EMS.ClientsCore;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using System.ComponentModel;
namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 会计期间范围选择面板
    /// </summary>
    [DefaultEvent("OnSelectedScopeChanged")]
    public partial class PnlAccPIDScope : UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Stays false until periods are loaded, so the default range is picked only once.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// 当前会计期间范围被改变时生发
        /// </summary>
        public event EventHandler OnSelectedScopeChanged;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Three integer inputs make up the period range, read back as AccPIDStart and AccPIDEnd.
        /// </summary>
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit4Int txtValue1;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit4Int txtValue2;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit4Int txtValue3;

        /// <summary>
        /// Backing delegate for OnSelectedScopeChanged.
        /// </summary>
        private EventHandler scopeChangedHandler;

        /// <summary>
        /// Adapts the event signature so SelectDefault can be bound as an event handler.
        /// </summary>
        private void HandleSelectDefault(object sender, EventArgs e) { this.SelectDefault(); }

        #region 属性
        /// <summary>
        /// 会计起始期间
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AccPIDStart { get; }
        /// <summary>
        /// 会计结束
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AccPIDEnd { get; }
        /// <summary>
        /// 会计起始期间->名称
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AccPIDDescription { get; } 
        #endregion
    }
}
