/*
 * Base panel for extra bill-query conditions that a BenchQuery4Bills host stacks in its navigation
 * bar. The host's Active sets CurBenchQuery4Bill, subscribes to OnConditionsChanged and calls
 * OnActive. Its clear action calls OnClearConditions, and every query calls OnFillInputValues with
 * the shared parameter dictionary. Subclasses add their input controls, call
 * InformConditionChanged when one changes, and override the three virtual methods; the base
 * versions only mark the panel active.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 查询条件面板
    /// </summary>
    [DefaultEvent("OnConditionsChanged")]
    public partial class BenchQueryConditonPanel : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 面板顶部的条件标题条
        /// </summary>
        protected DevExpress.XtraEditors.PanelControl pnlCondition;

        /// <summary>
        /// 面板内各条件输入控件共用的提示控制器
        /// </summary>
        protected DevExpress.Utils.ToolTipController toolTipController1;

        public BenchQueryConditonPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCondition = new DevExpress.XtraEditors.PanelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            // 
            // pnlCondition
            // 
            this.pnlCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCondition.Height = 4;
            this.pnlCondition.Name = "pnlCondition";
            // 
            // BenchQueryConditonPanel
            // 
            this.Controls.Add(this.pnlCondition);
            this.Name = "BenchQueryConditonPanel";
            this.Size = new System.Drawing.Size(210, 120);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 通知宿主查询台：本面板的查询条件已改变（参数无意义，为null）
        /// </summary>
        protected void InformConditionChanged()
        {
            // Null-checked because a panel that no host has attached yet has no subscriber. The
            // event args are always null, so handlers must not read them.
            if (OnConditionsChanged != null)
                OnConditionsChanged(this, null);
        }

        #region 字段和属性
        /// <summary>
        /// Set by the host in Active before OnActive runs.
        /// </summary>
        private BenchQuery4Bills curBenchQuery4Bill;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BenchQuery4Bills CurBenchQuery4Bill
        {
            get { return curBenchQuery4Bill; }
            set { curBenchQuery4Bill = value; }
        }

        private string captain;
        private string versionString;
        /// <summary>
        /// 当前控件的版本
        /// </summary>
        public string VersionString
        {
            get { return this.versionString; }
        }
        /// <summary>
        /// 当前控件的说明
        /// </summary>
        public string Captain
        {
            get { return this.captain; }
        }

        private bool isActived;
        /// <summary>
        /// 本张面板是否已经被激活
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsActived
        {
            get { return isActived; }
            set { isActived = value; }
        }

        private EventHandler<EventArgs> conditionsChangedHandler;

        /// <summary>
        /// 条件值改变事件。参数无意义，默认值为null
        /// </summary>
        public event EventHandler<EventArgs> OnConditionsChanged;
        #endregion

        #region 公开方法集合
        /// <summary>
        /// 本面板被激活时的激活时的操作
        /// </summary>
        public virtual void OnActive()
        {
            // An override that does not call the base leaves IsActived false.
            this.isActived = true;
        }
        /// <summary>
        /// 清除所有查询的条件信息
        /// </summary>
        public virtual void OnClearConditions()
        {
        }
        /// <summary>
        /// 恢复查询条件：每个单元格operation对应的值即foreachFilters.Operation，value对应的值即foreachFilters.Value
        /// </summary>
        public virtual void OnFillInputValues(IDictionary<string, object> values)
        {
        }
        #endregion
    }
}
