/*
 * List panel of business items. LoadBusinesses fetches every Business from the remote proxy
 * ordered by Code and fills a list box that displays each item's Name. Selection changes reach
 * OnSelectedChanged only while enableChanged is true, and LoadBusinesses turns it off while
 * refilling the list. SelectedBusiness and SelectedBusinessCode read or set the selection by item
 * or by code.
 */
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
        /// <summary>
        /// Starts false, so selection changes before the first LoadBusinesses are not forwarded.
        /// </summary>
        private bool enableChanged = false;
        private EventHandler onSelectedChanged;
        private IContainer components;
        private ListBox lstBusinesses;
        public PanelBusinessRadList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lstBusinesses = new ListBox();
            this.SuspendLayout();
            this.lstBusinesses.Dock = DockStyle.Fill;
            this.lstBusinesses.Name = "lstBusinesses";
            this.lstBusinesses.DisplayMember = "Name";
            this.lstBusinesses.SelectedIndexChanged += new EventHandler(this.lstBusinesses_SelectedIndexChanged);
            this.Controls.Add(this.lstBusinesses);
            this.Name = "PanelBusinessRadList";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// 自服务器读取全部经营项目
        /// </summary>
        internal void LoadBusinesses()
        {
            enableChanged = false;
            lstBusinesses.Items.Clear();
            // Empty filter plus OrderBy Code; a failed query leaves the list empty but still
            // re-enables notifications below.
            Dalsalia.Common.Interoperation.Result result = Majordomo.CurRemoteProxy.OnQuery(typeof(Business).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "OrderBy", "Code" } }, false);
            if (result.Succeed)
                foreach (Business business in (System.Collections.IEnumerable)result.Data) lstBusinesses.Items.Add(business);
            enableChanged = true;
        }
        private void lstBusinesses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forwards through the public OnSelectedChanged event, passing this panel as sender.
            if (enableChanged && OnSelectedChanged != null) OnSelectedChanged(this, e);
        }
        /// <summary>
        /// 获得当前选中的订单信息对象。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal Business SelectedBusiness { get { return lstBusinesses.SelectedItem as Business; } }
        /// <summary>
        /// 获得或指定当前选中的订单编码。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string SelectedBusinessCode
        {
            get { return SelectedBusiness == null ? null : SelectedBusiness.Code; }
            set
            {
                // Deselecting first means a code that matches no item, or null, leaves nothing
                // selected. If codes repeat, the last match wins because the loop does not stop.
                // Both steps can raise SelectedIndexChanged, so listeners may see a deselect
                // before the final selection.
                lstBusinesses.SelectedIndex = -1;
                foreach (Business business in lstBusinesses.Items)
                    if (business.Code == value) lstBusinesses.SelectedItem = business;
            }
        }
        public event EventHandler OnSelectedChanged;
    }
}
