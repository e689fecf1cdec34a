/*
 * A multi-select list of customer groups, loaded once from the EMSBuffers customer group specs on
 * first creation. Each selection change rebuilds comma-separated code and name lists from the
 * selected items. OnSelectedChanged is raised only after loading has finished.
 */
using System;

using System.ComponentModel;


namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 自定义客户分组选择框
    /// </summary>
    public class LstCustomerGroups :Wellario.Common.WinForms4DXperience.DXListBoxControl {
        /// <summary>
        /// 标识的初始化完整，true---表示已经初始化完成；false---表示没有初始化完成
        /// </summary>
        private bool IsCompleteInit = false;

        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 当选定的记录发生变化时所触发的事件
        /// </summary>

        public event EventHandler<EventArgs> OnSelectedChanged;
        
        /// <summary>
        /// 选定的分组名称列表，名称之间采用逗号的分隔符进行分隔
        /// </summary>
        public string SelectedCustomerGroupSpecNames {
            get;
            private set;
        }
        
        /// <summary>
        /// 选定的分组编号列表，编号之间采用逗号的分隔符进行分隔
        /// </summary>
        public string SelectedCustomerGroupSpecCodes {
            get;
            private set;
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

        public LstCustomerGroups() {
            InitializeComponent();
            // MultiExtended lets the user pick several groups with Shift and Ctrl, which is why
            // the selection is kept as lists.
            base.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载客户分组
        /// </summary>
        protected override void OnCreateControl() {
            base.OnCreateControl();
            // Skipped after the first load and when PickItem.CanLoad refuses; IsCompleteInit is
            // set only after all groups are added, so selection changes during loading do not
            // notify.
            if (IsCompleteInit || !PickItem.CanLoad(this)) return;
            foreach (Wellario.EMS.Models.CRM.CustomerGroupSpec oSpec in Wellario.EMS.ClientsCore.EMSBuffers.CRM.CustomerGroupSpecs.Specs)
                base.Items.Add(new PickItem(oSpec.Code, oSpec.Name, oSpec));
            IsCompleteInit = true;
        }

        /// <summary>
        /// 选定改变：更新选定的分组编号与名称并通知
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);
            System.Collections.Generic.List<string> oCodes = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> oNames = new System.Collections.Generic.List<string>();
            // Items that are not PickItems are skipped, so codes and names stay paired by
            // position.
            foreach (object oSelected in base.SelectedItems) {
                PickItem oItem = oSelected as PickItem;
                if (oItem == null) continue;
                oCodes.Add(oItem.Value);
                oNames.Add(oItem.Text);
            }
            // Example: groups A01 and B02 selected give "A01,B02"; with nothing selected, both
            // properties become empty strings, whereas before the first change they are null.
            SelectedCustomerGroupSpecCodes = string.Join(",", oCodes.ToArray());
            SelectedCustomerGroupSpecNames = string.Join(",", oNames.ToArray());
            // The lists are updated even before loading ends; only the event waits for
            // IsCompleteInit.
            if (IsCompleteInit && OnSelectedChanged != null) OnSelectedChanged(this, EventArgs.Empty);
        }
    }
}
