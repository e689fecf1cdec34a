/*
 * Hosts a bench in its own window with a status line and an optional confirm button. Present sets
 * the bench's filter, docks it above the bottom panel, routes its message and progress events to
 * the status label and shows the form. With a recall, confirming asks a query bench to deliver its
 * selected rows and hands the result to the recall before closing.
 */
using System;
using System.Windows.Forms;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 工作台呈现后，用户确认交付所选记录时的回调
    /// </summary>
    /// <param name="delivery">交付的记录（工作台数据视图中选定行的关键值）</param>
    public delegate void RecallWhenBenchPresenting_Delivery(object delivery);

    /// <summary>
    /// 以独立窗体呈现一个工作台（带过滤条件，可选交付回调）
    /// </summary>
    public class FormBench : DXFrm
    {
        private System.ComponentModel.IContainer components;
        private Panel pnlBottom;
        private Label lblStatus;
        private DXButton btnDelivery;

        /// <summary>被呈现的工作台</summary>
        private Bench mBench;

        /// <summary>交付回调，为null时不显示交付按钮</summary>
        private RecallWhenBenchPresenting_Delivery mRecall;

        public FormBench()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 呈现工作台
        /// </summary>
        public static FormBench Present(Bench bench, object filter)
        {
            // Without a recall the confirm button stays hidden.
            return Present(bench, filter, null);
        }

        /// <summary>
        /// 呈现工作台，用户确认后把选定的记录交付给回调
        /// </summary>
        public static FormBench Present(Bench bench, object filter, RecallWhenBenchPresenting_Delivery recall)
        {
            bench.Filter = filter;
            FormBench frm = new FormBench();
            frm.mBench = bench;
            frm.mRecall = recall;
            frm.Text = bench.Title;
            frm.btnDelivery.Visible = recall != null;
            bench.Dock = DockStyle.Fill;
            frm.Controls.Add(bench);
            // Bringing the fill-docked bench to the front makes it dock after the bottom panel, so
            // it fills only the space above.
            bench.BringToFront();
            bench.OnNotifyMessage += frm.OnBenchNotifyMessage;
            bench.OnWorking += frm.OnBenchWorking;
            GFormMap.ShowForm(frm);
            return frm;
        }

        private void OnBenchNotifyMessage(object sender, BenchNotifyMessageEventArgs e)
        {
            lblStatus.Text = e.Message;
        }

        private void OnBenchWorking(object sender, BenchWorkingEventArgs e)
        {
            // At 100 the label reverts to ready only if it still shows the querying text, so a
            // message set meanwhile by OnBenchNotifyMessage stays.
            if (e.Percent < 100)
                lblStatus.Text = "正在查询...";
            else if (lblStatus.Text == "正在查询...")
                lblStatus.Text = "就绪";
        }

        private void OnDeliveryClick(object sender, EventArgs e)
        {
            BenchQuery oQuery = mBench as BenchQuery;
            object oDelivery = null;
            DXDgvViewer oViewer = oQuery == null ? null : oQuery.CurDgvViewer;
            if (oViewer != null) oDelivery = oQuery.OnDelivery(oViewer.SelectedKeyValues);
            // oDelivery stays null when the bench is not a BenchQuery or has no viewer; the button
            // is shown only when a recall was supplied.
            mRecall(oDelivery);
            this.Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnDelivery = new Wellario.Common.WinForms4DXperience.DXButton();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblStatus);
            this.pnlBottom.Controls.Add(this.btnDelivery);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Height = 32;
            this.pnlBottom.Name = "pnlBottom";
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "就绪";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelivery
            // 
            this.btnDelivery.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelivery.Name = "btnDelivery";
            this.btnDelivery.Text = "确定";
            this.btnDelivery.Width = 90;
            this.btnDelivery.Click += new System.EventHandler(this.OnDeliveryClick);
            // 
            // FormBench
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.pnlBottom);
            this.Name = "FormBench";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
