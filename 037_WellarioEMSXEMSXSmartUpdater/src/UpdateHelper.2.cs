using System.Windows;
using System.Windows.Forms;

namespace Wellario.EMSX.EMSXSmartUpdater
{
    #region <-- class FormMain -->

    #region <-- class FormMain : Form 字段或属性 -->

    /// <summary>
    /// Main updater window with the download progress panel, product version label and update log
    /// tabs.
    /// </summary>
    public class FormMain : Form
    {
        private string currentDownloadFilePath;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_DownloadProg;
        private System.Windows.Forms.TabControl tabControl_UpdateMsg;
        private System.Windows.Forms.TabPage page_tag_Update;
        private System.Windows.Forms.TabPage page_tag_UpdateLog;
        private System.Windows.Forms.Label label_ProductVersion;
        private System.Windows.Forms.RichTextBox richTextBox_UpdateLog;

        /// <summary>
        /// Calls HappyToLogMsg.Startup once, before the first FormMain is created or used.
        /// </summary>
        static FormMain()
        {
            HappyToLogMsg.Startup();
        }
    }

    #endregion

    #endregion
}
