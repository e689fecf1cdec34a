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
            // Plain pass-through to mTitle; null and empty are stored as given and nothing is
            // raised when the title changes.
            get { return mTitle; }
            set { mTitle = value; }
        }
        private string mTitle;
        
        /// <summary>
        /// 公开的当前工作台是否已经完成初始化动作
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean IsCompleteInit {
            // Only a flag: setting it starts nothing, and it is hidden from designer serialization
            // so a value set at design time is never written into the form's generated code.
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
    }

    /// <summary>
    /// 通知消息动作事件参数
    /// </summary>
    public class BenchNotifyMessageEventArgs : System.EventArgs {
        /// <summary>
        /// 公开的消息
        /// </summary>
        public string Message {
            // Read and write with no check, so a handler can replace the message text before later
            // handlers read it.
            get { return mMessage; }
            set { mMessage = value; }
        }
        private string mMessage;
        
        /// <summary>
        /// 参数化构造函数
        /// </summary>
        /// <param name="message">消息</param>
        public BenchNotifyMessageEventArgs(string message) {
            // The message is kept as passed, null included.
            mMessage = message;
        }
    }    

    /// <summary>
    /// 常用业务操作，查询工作台
    /// </summary>
    public partial class BenchQuery :Bench {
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
        private int mTimiDurationThreshold;
        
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
        private Dalsalia.UI.WinForms4DXperience.DXDgvViewer mDXDgvViewer;

        /// <summary>
        /// InitializeComponent must run first so the query button and timer exist before any
        /// handler can fire.
        /// </summary>
        public BenchQuery() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Left empty, so the menu opens unchanged and is not cancelled.
        /// </summary>
        private void OnContextMenuStripOpening(Object sender, CancelEventArgs e) {
        }
        
        /// <summary>
        /// The button only forwards to Query, so the button and code that calls Query directly
        /// follow the same path.
        /// </summary>
        private void OnButtonQueryClicked(object sender, EventArgs e) {
            Query();
        }
        
        /// <summary>
        /// 设置DevExpress.XtraGrid.Columns.GridColumn的上下文菜单
        /// </summary>
        /// <param name="oGVwer">数据视图查看器</param>
        /// <param name="oPMS">快捷菜单</param>
        public void BuildDgvCMSMenu(Dalsalia.UI.WinForms4DXperience.DXDgvViewer oGVwer, ContextMenuStrip oPMS) {
        }
    }
}
