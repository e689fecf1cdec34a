/*
 * A query condition panel built around a DevExpress list box docked to fill it. Every change of
 * the list's selected value calls the inherited InformConditionChanged, so the owning query learns
 * that its filter changed. The designer code brings the list and the inherited pnlCondition to the
 * front with SetChildIndex, pnlCondition last so that it ends up on top.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace Wellario.EMS.BusiWinForms
{
    public partial class BenchQueryConditonPanel4EnumItems : BenchQueryConditonPanel
    {
        /// <summary>查询项标题</summary>
        private string mQueryItemTitle = "";
        /// <summary>查询项名称</summary>
        private string mQueryItemName = "";
        /// <summary>是否单选</summary>
        private bool mIsSingleSelect = false;

        public BenchQueryConditonPanel4EnumItems()
        {
            InitializeComponent();
        }

        /// <summary>选中项改变时通知查询条件已改变</summary>
        private void cboQueryBuilder_SelectedValueChanged(object sender, EventArgs e)
        {
            InformConditionChanged();
        }

        #region EMS.Clients 代码的设计器支持

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cklListBox = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.cklListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // cklListBox
            // 
            this.cklListBox.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.cklListBox.Appearance.Options.UseBackColor = true;
            this.cklListBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cklListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cklListBox.Location = new System.Drawing.Point(0, 0);
            this.cklListBox.Name = "cklListBox";
            this.cklListBox.Size = new System.Drawing.Size(208, 116);
            this.cklListBox.TabIndex = 0;
            this.cklListBox.ToolTip = "选中下面某项，让当前查询器按照该条件去进行数据过滤";
            this.cklListBox.ToolTipController = this.toolTipController1;
            this.cklListBox.SelectedValueChanged += new System.EventHandler(this.cboQueryBuilder_SelectedValueChanged);
            // 
            // BenchQueryConditonPanel4EnumItems
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ClientSize = new System.Drawing.Size(210, 120);
            this.Controls.Add(this.cklListBox);
            this.Name = "BenchQueryConditonPanel4EnumItems";
            this.Controls.SetChildIndex(this.cklListBox, 0);
            this.Controls.SetChildIndex(this.pnlCondition, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cklListBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ListBoxControl cklListBox;
    }
}
