/*
 * A customer selector built on SltBase. Most of its detail properties read one column of the
 * selected record through GetSelectedValue. Code, name, phone, address and founding date are read
 * by the Chinese names that OnTranslateDataTable gives them, and the other columns by their
 * original names. The Customer property loads the full record by SelectedId through the current
 * remote proxy and caches it, reloading whenever the cached record's code no longer equals
 * SelectedCode. Setting Customer stores the record and passes it to PushInfo.
 */
using System.Windows.Forms;

using System.ComponentModel;

using DevExpress.XtraEditors;

using Wellario.EMS.Models.CRM;


namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 显示客户信息
    /// </summary>
    [DefaultEvent("OnSelectedChanged")]
    public class SltCustomer :SltBase {
        /// <summary>
        /// 快捷菜单
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsLookUp;

        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem 更多LToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;

        /// <summary>
        /// 在库单据是否排除锁定客户
        /// </summary>
        private bool mIsExclueLockInNewJobBill =false;
        
        /// <summary>
        /// 被选择的客户的建账金额
        /// </summary>
        private object mPriceOfPrechargeAmounts;
        
        /// <summary>
        /// 被选择的客户的充值赠送金额
        /// </summary>
        private object mPriceOfRechargeFreeAmounts;
        
        /// <summary>
        /// 被选择的客户的期初余额
        /// </summary>
        private object mPriceOfInitializationBalance;

        private object mPriceOfOtherAmounts;

        /// <summary>
        /// 选择的时候是否只查询当前门店的客户
        /// </summary>
        private bool mIsOnlyQueryCurrentShop;

        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 在库单据是否排除锁定客户
        /// </summary>
        public bool IsExclueLockInNewJobBill {
            get { return mIsExclueLockInNewJobBill; }
        }
        
        /// <summary>
        /// 选择的时候是否只查询当前门店的客户
        /// </summary>
        public bool IsOnlyQueryCurrentShop {
            get { return mIsOnlyQueryCurrentShop; }
        }

        /// <summary>
        /// 选定的客户名称
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerName {
            // Reads the column that OnTranslateDataTable renames to 名称, so this key must change
            // along with that mapping.
            get { return GetSelectedValue("名称"); }
        }

        /// <summary>
        /// 选定客户的联系电话
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerPhone {
            // Uses 电话, the name OnTranslateDataTable gives to the Phone column.
            get { return GetSelectedValue("电话"); }
        }

        /// <summary>
        /// 选择客户的分组
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerGroupName {
            get;
            private set;
        }
        
        /// <summary>
        /// 选择客户的分组编码
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerGroupCode {
            // GroupSpecCode is not in the rename list, so it is read by its original column name.
            get { return GetSelectedValue("GroupSpecCode"); }
        }

        /// <summary>
        /// 获取当前所选择客户的默认往来模式
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SelectedCustomerDefaultBalanceMode {
            get;
            private set;
        }
        
        /// <summary>
        /// 获取当前所选择客户的积分点
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long SelectedCustomerPoint4Bonus {
            get;
            private set;
        }
        
        /// <summary>
        /// 获取当前所选择客户可以兑换的积分点
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long SelectedCustomerPoint4Recharge {
            get;
            private set;
        }
        
        /// <summary>
        /// 选择客户的客户模式
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CustomerModes SelectedCustomerMode {
            get;
            private set;
        }
        
        /// <summary>
        /// 选择客户的建立往来时间
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerFundDate {
            // 建交日期 is the renamed FundDate column; its value comes back as text.
            get { return GetSelectedValue("建交日期"); }
        }
        
        /// <summary>
        /// 选择客户的地址
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerAddress {
            // 地址 is the renamed Address column.
            get { return GetSelectedValue("地址"); }
        }

        /// <summary>
        /// 选择客户是否允许充值
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SelectedCustomerIsCanChargeUp {
            get;
            private set;
        }
        
        /// <summary>
        /// 选择客户所属的收款人
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerChargeUserCode {
            // ChargeUserCode is not renamed by OnTranslateDataTable, so it is read under its own
            // name.
            get { return GetSelectedValue("ChargeUserCode"); }
        }

        /// <summary>
        /// 选择客户所属的收款人的姓名
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerAcc4ChargeUserName {
            // Read under the original column name Acc4ChargeUserName.
            get { return GetSelectedValue("Acc4ChargeUserName"); }
        }
        
        /// <summary>
        /// 选择客户的对应的应收账款账户编号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerReceivableAccountCode {
            // Read under the original column name ReceivableAccountCode.
            get { return GetSelectedValue("ReceivableAccountCode"); }
        }
        
        /// <summary>
        /// 选择客户的对应的预收账款账户编号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerPrereceivedAccountCode {
            // Read under the original column name PrereceivedAccountCode.
            get { return GetSelectedValue("PrereceivedAccountCode"); }
        }
        
        /// <summary>
        /// 选择客户的限额的金额
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal SelectedCustomerCreditLimited {
            get;
            private set;
        }
        
        /// <summary>
        /// 选择客户交货时间的范围
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal SelectedCustomerGoodDistance {
            get;
            private set;
        }
        
        /// <summary>
        /// 选择客户的信用天数
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedCustomerCreditDays {
            get;
            private set;
        }

        /// <summary>
        /// 选择客户的门店店号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long SelectedCustomerShopCode {
            get;
            private set;
        }

        /// <summary>
        /// 选择客户的经营类型
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedProjectCustomerType {
            get;
            private set;
        }
        
        /// <summary>
        /// 选择客户的聊单进度
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedProjectCustomerProgress {
            get;
            private set;
        }
        
        /// <summary>
        /// 选择客户的单位性质
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedProjectCustomerCustomerA {
            get;
            private set;
        }
        
        /// <summary>
        /// 选择客户的合同签订类型
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedProjectCustomerCustomerB {
            get;
            private set;
        }

        /// <summary>
        /// 选择客户的发票抬头
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerTicketTitle {
            // TicketTitle keeps its original column name.
            get { return GetSelectedValue("TicketTitle"); }
        }

        /// <summary>
        /// 选择客户的自定义字段一
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerZiDingYiA {
            // The five custom fields, ZiDingYiA to ZiDingYiE, are all read under their own column
            // names.
            get { return GetSelectedValue("ZiDingYiA"); }
        }

        /// <summary>
        /// 选择客户的自定义字段二
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerZiDingYiB {
            get { return GetSelectedValue("ZiDingYiB"); }
        }

        /// <summary>
        /// 选择客户的自定义字段三
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerZiDingYiC {
            get { return GetSelectedValue("ZiDingYiC"); }
        }
        
        /// <summary>
        /// 选择客户的自定义字段四
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerZiDingYiD {
            get { return GetSelectedValue("ZiDingYiD"); }
        }
        
        /// <summary>
        /// 选择客户的自定义字段五
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerZiDingYiE {
            get { return GetSelectedValue("ZiDingYiE"); }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SelectedCustomerIsLockInNewJobBill {
            get;
            private set;
        }

        /// <summary>
        /// 选定的客户：设定时按该客户调整选择信息；用户另选客户后为按所选记录的ID读取的该客户
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Customer Customer {
            get {
                // The cache is checked by code: when the cached customer's code (null when nothing
                // is cached) differs from SelectedCode, the customer is reloaded by SelectedId.
                // For example, after the user switches from C001 to C002, the next read loads
                // C002.
                if ((mCustomer == null ? null : mCustomer.Code) != SelectedCode)
                    mCustomer = SelectedId == System.Guid.Empty ? null : ((Wellario.EMS.ClientsCore.IRemoteProxy)Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy).OnLoad(typeof(Customer).FullName, SelectedId).Data as Customer;
                return mCustomer;
            }
            set {
                // The record is stored and then handed to PushInfo with false; on later reads it
                // is kept only while its code equals SelectedCode.
                mCustomer = value;
                PushInfo(value, false);
            }
        }
        private Customer mCustomer;

        /// <summary>
        /// 客户记录的列以本选择框读取的中文名显示和读取（编码、名称、电话、地址、建交日期）
        /// </summary>
        protected override System.Data.DataTable OnTranslateDataTable(System.Data.DataTable table) {
            // The arguments are pairs of original name and display name: Code→编码, Name→名称,
            // Phone→电话, Address→地址, FundDate→建交日期. The getters above depend on these display
            // names.
            return NameColumns(table, "Code", "编码", "Name", "名称", "Phone", "电话", "Address", "地址", "FundDate", "建交日期");
        }
    }
}
