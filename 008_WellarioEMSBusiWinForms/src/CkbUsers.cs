/*
 * Multi-select list of users from EMSBuffers.HRM.Users, optionally limited to one shop. Users are
 * loaded when the control is created and reloaded whenever ShopCode changes afterwards, re-ticking
 * the codes held in SelectedUserCodes. Each tick rewrites SelectedUserCodes and SelectedUserNames,
 * while OnSelectedChanged is raised from SelectedIndexChanged rather than from the tick itself.
 */
using System;
using DevExpress.XtraEditors;
namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 用户多选框
    /// </summary>
    public partial class CkbUsers : DevExpress.XtraEditors.CheckedListBoxControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 是否已经初始化了数据
        /// </summary>
        private bool isDataInitialized;
        /// <summary>
        /// 当前单据对应的门市代码，为大于0的数值时才会调整如下的数据：可供选择用户范围及默认选中的用户
        /// </summary>
        private long shopCode;
        private EventHandler<EventArgs> selectedChangedHandler;

        public CkbUsers()
        {
            this.InitializeComponent();

            //绑定事件方法
            this.SelectedIndexChanged += this.CkbUsers_SelectedIndexChanged;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CheckOnClick = true;
        }

        /// <summary>
        /// 当前单据对应的门市代码，大于0时只列出该门市的用户
        /// </summary>
        public long ShopCode
        {
            get { return this.shopCode; }
            set
            {
                this.shopCode = value;
                if (this.isDataInitialized) this.LoadUsers();
            }
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载用户
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!this.isDataInitialized && PickItem.CanLoad(this)) this.LoadUsers();
        }

        private void LoadUsers()
        {
            this.Items.Clear();
            foreach (Wellario.EMS.Models.HRM.User vUser in Wellario.EMS.ClientsCore.EMSBuffers.HRM.Users)
            {
                // Zero or a negative value lists every user; 5 lists only users whose ShopCode is
                // 5.
                if (this.shopCode > 0 && vUser.ShopCode != this.shopCode) continue;
                this.Items.Add(new PickItem(vUser.Code, vUser.Name, vUser));
            }
            // Codes set earlier, or kept from before a reload, are ticked again on the new items.
            if (!string.IsNullOrEmpty(this.SelectedUserCodes))
                PickItem.CheckValues(this, this.SelectedUserCodes.Split(','));
            this.isDataInitialized = true;
        }

        /// <summary>
        /// 勾选改变时更新被选中的用户编码与名称
        /// </summary>
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            // Both strings are rebuilt before the base call, so handlers of the base ItemCheck
            // event read the updated values.
            this.SelectedUserCodes = PickItem.JoinChecked(this, ice, false);
            this.SelectedUserNames = PickItem.JoinChecked(this, ice, true);
            base.OnItemCheck(ice);
        }

        private void CkbUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.OnSelectedChanged != null) this.OnSelectedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 用户选择改变事件
        /// </summary>
        public event EventHandler<EventArgs> OnSelectedChanged;
        #region 字段和属性
        /// <summary>
        /// 当前被选中的用户所有编码，多个编码之间用逗号分开，如：1000,1001,1002,1003,1004
        /// 通常来说编码顺序与被选中序号相同，通常会利用该数据来存盘
        /// </summary>
        public string SelectedUserCodes { get; set; }

        /// <summary>
        /// 当前被选中的用户的所有名称，多个名称之间用逗号分开
        /// </summary>
        public string SelectedUserNames { get; private set; }
        #endregion
    }
}
