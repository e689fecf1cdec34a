/*
 * Provides the base user controls for business benches. Bench runs a one-time preparation on first
 * load through IBench, preparing controls first and then data. It reports messages and progress
 * through two internal events, and shows a message box when no one listens for messages.
 * BenchQuery adds the query cycle: Query calls IBenchQuery.OnQuery and binds the returned table to
 * a grid viewer. QueryAutoImmediately starts a 50 ms timer so that condition changes inside the
 * 200 ms threshold merge into a single query, and a busy flag drops calls that arrive while a
 * query is running.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;

namespace Wellario.EMS.BusiWinForms.Benchs {
    /// <summary>
    /// 常用业务操作，工作台
    /// </summary>
    [ToolboxItem(false)]
    public class Bench :DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 标识性属性，判断完成控件初始化动作，同时避免设计时代码带入运行时
        /// </summary>
        private bool mCompleteInit = false;
        
        /// <summary>
        /// 公开的当前工作台的标准名称
        /// </summary>
        public string Title {
            get { return mTitle; }
            set { mTitle = value; }
        }
        private string mTitle;
        
        /// <summary>
        /// 公开的当前工作台是否已经完成初始化动作
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean IsCompleteInit {
            // Setting this to true before the first load skips the IBench preparation in OnLoad;
            // while it is false, QueryAutoImmediately does nothing.
            get { return mCompleteInit; }
            set { mCompleteInit = value; }
        }
        
        /// <summary>
        /// 保留化的利用事件来实现异步操作代表
        /// </summary>
        internal event System.EventHandler<BenchWorkingEventArgs> OnWorking;

        /// <summary>
        /// 保留化的利用事件来实现消息通知代表
        /// </summary>
        internal event System.EventHandler<BenchNotifyMessageEventArgs> OnNotifyMessage;

        /// <summary>
        /// 呈现者（FormBench.Present）传入的过滤条件，供工作台的查询读取
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Filter { get; set; }

        /// <summary>
        /// 工作台第一次显示时，先准备控件再准备数据（IBench），之后才标识为已完成初始化
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            // The Load event is raised first; no preparation runs in the designer or once
            // IsCompleteInit is already true.
            base.OnLoad(e);
            if (this.DesignMode || mCompleteInit) return;
            // Controls are prepared before data; in BenchQuery the default data step runs the
            // first Query.
            IBench oBench = this as IBench;
            if (oBench != null) {
                oBench.OnPrepareControlsAfterShown();
                oBench.OnPrepareDataAfterShown();
            }
            // The flag is set only after both steps, so QueryAutoImmediately calls made during
            // preparation are ignored; if either step throws, the flag stays false.
            mCompleteInit = true;
        }

        /// <summary>
        /// 发出消息通知：有订阅者时交给订阅者（如FormBench的状态栏），否则弹出提示框
        /// </summary>
        /// <param name="message">消息</param>
        protected void NotifyMessage(string message) {
            // Without a subscriber the message appears in a modal box whose caption is Title,
            // which may be null.
            if (OnNotifyMessage != null)
                OnNotifyMessage(this, new BenchNotifyMessageEventArgs(message));
            else
                MessageBox.Show(this, message, mTitle);
        }

        /// <summary>
        /// 报告当前工作的完成百分率
        /// </summary>
        /// <param name="percent">0至100</param>
        protected void NotifyWorking(int percent) {
            // Progress is dropped when nobody listens, and the percent is passed on exactly as
            // given.
            if (OnWorking == null) return;
            BenchWorkingEventArgs oArgs = new BenchWorkingEventArgs();
            oArgs.Percent = percent;
            OnWorking(this, oArgs);
        }
    }

    /// <summary>
    /// 通知消息动作事件参数
    /// </summary>
    public class BenchNotifyMessageEventArgs : System.EventArgs {
        /// <summary>
        /// 公开的消息
        /// </summary>
        public string Message {
            get { return mMessage; }
            set { mMessage = value; }
        }
        private string mMessage;
        
        /// <summary>
        /// 参数化构造函数
        /// </summary>
        /// <param name="message">消息</param>
        public BenchNotifyMessageEventArgs(string message) {
            mMessage = message;
        }
    }    

    /// <summary>
    /// 常用业务操作，查询工作台
    /// </summary>
    public partial class BenchQuery :Bench, IBenchQuery {
        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 计时器
        /// </summary>
        private System.Windows.Forms.Timer tmrSendCopy;
        
        /// <summary>
        /// 异步过程时长
        /// </summary>
        private int mTimiTriggeredDurations;
        
        /// <summary>
        /// 防止重入的时间阈值
        /// </summary>
        private int mTimiDurationThreshold = 200;
        
        /// <summary>
        /// 标识的查询已经被异步命令提交了
        /// </summary>
        private bool mIsAsyncCommitoneQueryCmd = false;
        
        /// <summary>
        /// 标识的查询工作正在进行中
        /// </summary>
        private bool mIsSeningEncoteFata = false;

        /// <summary>
        /// 绑定的DevExpress的DataGridView的查看器
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvViewer mDXDgvViewer;

        public BenchQuery() {
            InitializeComponent();
        }
        
        private void OnContextMenuStripOpening(Object sender, CancelEventArgs e) {
        }
        
        /// <summary>
        /// Handler for the menu entry that BuildDgvCMSMenu adds; it runs the same Query as a direct
        /// call.
        /// </summary>
        private void OnButtonQueryClicked(object sender, EventArgs e) {
            Query();
        }
        
        /// <summary>
        /// 设置DevExpress.XtraGrid.Columns.GridColumn的上下文菜单
        /// </summary>
        /// <param name="oGVwer">数据视图查看器</param>
        /// <param name="oPMS">快捷菜单</param>
        public void BuildDgvCMSMenu(Wellario.Common.WinForms4DXperience.DXDgvViewer oGVwer, ContextMenuStrip oPMS) {
            // The viewer is stored even when no menu is given, so CurDgvViewer uses it instead of
            // searching the child controls.
            mDXDgvViewer = oGVwer;
            if (oPMS == null) return;
            // Each call adds another Opening handler and another query item, so calling twice with
            // the same strip shows two query entries.
            oPMS.Opening += new CancelEventHandler(this.OnContextMenuStripOpening);
            oPMS.Items.Add(new ToolStripMenuItem("查询(&Q)", null, new EventHandler(this.OnButtonQueryClicked)));
            // Attaching the strip to the viewer is what makes the menu appear on the grid.
            oGVwer.ContextMenuStrip = oPMS;
        }

        /// <summary>
        /// 显示查询结果的数据视图查看器：BuildDgvCMSMenu绑定的那个，否则是工作台里的第一个
        /// </summary>
        protected internal Wellario.Common.WinForms4DXperience.DXDgvViewer CurDgvViewer {
            get {
                // The viewer is found lazily and cached once found; while none exists, the search
                // repeats on every access.
                if (mDXDgvViewer == null)
                    mDXDgvViewer = FindDgvViewer(this);
                return mDXDgvViewer;
            }
        }

        /// <summary>
        /// Depth-first search in Controls order: each child is tested, then its own children,
        /// before moving to the next sibling, and the first viewer found wins.
        /// </summary>
        private static Wellario.Common.WinForms4DXperience.DXDgvViewer FindDgvViewer(Control oParent) {
            foreach (Control oChild in oParent.Controls) {
                Wellario.Common.WinForms4DXperience.DXDgvViewer oViewer = oChild as Wellario.Common.WinForms4DXperience.DXDgvViewer;
                if (oViewer == null) oViewer = FindDgvViewer(oChild);
                if (oViewer != null) return oViewer;
            }
            return null;
        }

        /// <summary>
        /// 执行查询：调用工作台的IBenchQuery.OnQuery，成功时把结果数据显示在数据视图查看器中，失败时通知失败原因
        /// </summary>
        public void Query() {
            IBenchQuery oQuery = this as IBenchQuery;
            // A call made while a query is running returns at once and is dropped, not queued.
            if (oQuery == null || mIsSeningEncoteFata) return;
            mIsSeningEncoteFata = true;
            // Any pending timer request is cleared, because this query already uses the latest
            // conditions.
            mIsAsyncCommitoneQueryCmd = false;
            tmrSendCopy.Stop();
            // The previous cursor is saved here and restored in finally, whichever path leaves the
            // try block.
            Cursor oCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            NotifyWorking(0);
            try {
                Dalsalia.Common.Interoperation.Result oResult = oQuery.OnQuery();
                // A null result ends quietly and leaves the grid as it was; a failed result is
                // reported through NotifyMessage.
                if (oResult == null) return;
                if (!oResult.Succeed) {
                    NotifyMessage(oResult.ErrorExplanation);
                    return;
                }
                // The result's DataTable is preferred; otherwise the first table of its DataSet is
                // used, and with neither the grid keeps its current data.
                System.Data.DataTable oTable = oResult.DataAsDataTable;
                if (oTable == null && oResult.DataAsDataSet != null && oResult.DataAsDataSet.Tables.Count > 0)
                    oTable = oResult.DataAsDataSet.Tables[0];
                // Reading CurDgvViewer here may trigger the one-time search for a viewer.
                if (oTable != null && CurDgvViewer != null)
                    CurDgvViewer.DataSource = oTable;
            }
            finally {
                // Progress ends at 100 for null, failed and throwing queries as well as successful
                // ones.
                mIsSeningEncoteFata = false;
                this.Cursor = oCursor;
                NotifyWorking(100);
            }
        }

        /// <summary>
        /// 清除查询条件（IBenchQuery.OnClearCondition）
        /// </summary>
        public void ClearCondition() {
            IBenchQuery oQuery = this as IBenchQuery;
            if (oQuery != null) oQuery.OnClearCondition();
        }

        /// <summary>
        /// 条件改变后的自动查询：初始化完成后才生效；阈值内的多次改变只合并成一次查询
        /// </summary>
        public void QueryAutoImmediately() {
            // Before initialisation completes, condition changes (such as those raised while
            // controls are being filled) start no query.
            if (!IsCompleteInit) return;
            mIsAsyncCommitoneQueryCmd = true;
            // Each call resets the count to zero, so a stream of changes keeps postponing the
            // query: with a 50 ms interval and a 200 ms threshold, the query runs on the fourth
            // tick after the last change.
            mTimiTriggeredDurations = 0;
            tmrSendCopy.Start();
        }

        /// <summary>
        /// 查询条件的各输入控件都通过验证时才查询
        /// </summary>
        public void QueryIfValid(object sender, EventArgs e) {
            // Bound as an event handler; if any child control fails validation, no query runs.
            if (this.ValidateChildren()) Query();
        }

        /// <summary>
        /// 计时器：累计自最近一次条件改变后的时长，到达阈值且没有查询在进行时才执行已提交的查询
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e) {
            // Elapsed time is counted by adding the interval on each tick rather than by reading a
            // clock.
            mTimiTriggeredDurations += tmrSendCopy.Interval;
            // If a query is still running when the threshold is reached, the timer keeps ticking,
            // and the pending query runs on the first tick after that query finishes.
            if (mTimiTriggeredDurations < mTimiDurationThreshold || mIsSeningEncoteFata) return;
            tmrSendCopy.Stop();
            // The timer is stopped before querying; if a direct Query call has already cleared the
            // request, nothing more happens.
            if (mIsAsyncCommitoneQueryCmd) Query();
        }

        /// <summary>
        /// 交付所选记录（FormBench的交付回调收到的）：缺省为选定行的关键值
        /// </summary>
        public virtual object OnDelivery(System.Collections.ArrayList keyValues) {
            // The default passes the key values through unchanged; overrides may return any
            // object.
            return keyValues;
        }

        #region IBenchQuery 的缺省实现（工作台重新实现接口时以工作台的为准）
        public virtual void OnPrepareControlsAfterShown() {
        }

        /// <summary>
        /// 显示后的数据准备：执行第一次查询
        /// </summary>
        public virtual void OnPrepareDataAfterShown() {
            // Called from Bench.OnLoad after OnPrepareControlsAfterShown when this bench is an
            // IBench; an override that skips this call leaves the grid empty until the first
            // query.
            Query();
        }

        public virtual void OnClearCondition() {
        }

        /// <summary>
        /// 没有自己查询的工作台：成功而不带数据，数据视图保持原样
        /// </summary>
        public virtual Dalsalia.Common.Interoperation.Result OnQuery() {
            // Override this to supply rows; Query binds whatever table the returned result
            // carries.
            return Dalsalia.Common.Interoperation.Results.Succeed;
        }
        #endregion

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tmrSendCopy = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrSendCopy
            // 
            this.tmrSendCopy.Interval = 50;
            this.tmrSendCopy.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // BenchQuery
            // 
            this.Name = "BenchQuery";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
