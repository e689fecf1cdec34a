/*
 * Checks a remote update manifest, compares it with the installed product and downloads the chosen
 * version's files one at a time into the product's folder. FormMain_Load fetches the manifest,
 * fills the log tab and queues one progress bar per file. DownloadNext and
 * Downloader4RemoteFile_Completed then call each other until the queue is empty or a download
 * fails. The version data lives in UpdateHelper's static fields, shared with this form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace Wellario.EMSX.EMSXSmartUpdater
{
    #region <-- class FormMain -->

    #region <-- class FormMain : Form 字段或属性 -->

    public class FormMain : Form
    {
        /// <summary>
        /// Set in DownloadNext and read by the completion handler, so an error message names the
        /// file that failed.
        /// </summary>
        private string currentDownloadFilePath;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_DownloadProg;
        private System.Windows.Forms.TabControl tabControl_UpdateMsg;
        private System.Windows.Forms.TabPage page_tag_Update;
        private System.Windows.Forms.TabPage page_tag_UpdateLog;
        private System.Windows.Forms.Label label_ProductVersion;
        private System.Windows.Forms.RichTextBox richTextBox_UpdateLog;

        static FormMain()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// 待下载文件的进度条 (Name: 文件名, Tag: 地址), 依次下载.
        /// </summary>
        private readonly Queue<ProgressBar> mPending = new Queue<ProgressBar>();
        /// <summary>
        /// The ProgressChanged handler writes to this bar, so DownloadNext assigns it before
        /// starting each download.
        /// </summary>
        private ProgressBar mCurrentProg;

        public FormMain()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_UpdateMsg = new System.Windows.Forms.TabControl();
            this.page_tag_Update = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel_DownloadProg = new System.Windows.Forms.FlowLayoutPanel();
            this.label_ProductVersion = new System.Windows.Forms.Label();
            this.page_tag_UpdateLog = new System.Windows.Forms.TabPage();
            this.richTextBox_UpdateLog = new System.Windows.Forms.RichTextBox();
            this.tabControl_UpdateMsg.SuspendLayout();
            this.page_tag_Update.SuspendLayout();
            this.page_tag_UpdateLog.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl_UpdateMsg
            //
            this.tabControl_UpdateMsg.Controls.Add(this.page_tag_Update);
            this.tabControl_UpdateMsg.Controls.Add(this.page_tag_UpdateLog);
            this.tabControl_UpdateMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_UpdateMsg.Name = "tabControl_UpdateMsg";
            //
            // page_tag_Update
            //
            this.page_tag_Update.Controls.Add(this.flowLayoutPanel_DownloadProg);
            this.page_tag_Update.Controls.Add(this.label_ProductVersion);
            this.page_tag_Update.Name = "page_tag_Update";
            this.page_tag_Update.Text = "更新";
            //
            // flowLayoutPanel_DownloadProg
            //
            this.flowLayoutPanel_DownloadProg.AutoScroll = true;
            this.flowLayoutPanel_DownloadProg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_DownloadProg.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_DownloadProg.WrapContents = false;
            this.flowLayoutPanel_DownloadProg.Name = "flowLayoutPanel_DownloadProg";
            //
            // label_ProductVersion
            //
            this.label_ProductVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_ProductVersion.Height = 40;
            this.label_ProductVersion.Name = "label_ProductVersion";
            //
            // page_tag_UpdateLog
            //
            this.page_tag_UpdateLog.Controls.Add(this.richTextBox_UpdateLog);
            this.page_tag_UpdateLog.Name = "page_tag_UpdateLog";
            this.page_tag_UpdateLog.Text = "更新日志";
            //
            // richTextBox_UpdateLog
            //
            this.richTextBox_UpdateLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_UpdateLog.ReadOnly = true;
            this.richTextBox_UpdateLog.Name = "richTextBox_UpdateLog";
            //
            // FormMain
            //
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.tabControl_UpdateMsg);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "智能更新";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.tabControl_UpdateMsg.ResumeLayout(false);
            this.page_tag_Update.ResumeLayout(false);
            this.page_tag_UpdateLog.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 读取更新清单, 比较版本, 显示更新日志, 排好要下载的文件并开始下载.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            UpdateHelper.mDownloader4RemoteXMLDocument = new Downloader4RemoteXMLDocument();
            UpdateHelper.mDownlowder4RemoteFile = new Downloader4RemoteFile();
            // The lambda reads mCurrentProg each time it runs, so progress always lands on
            // whichever bar is current.
            UpdateHelper.mDownlowder4RemoteFile.ProgressChanged += percent => mCurrentProg.Value = percent;
            UpdateHelper.mDownlowder4RemoteFile.Completed += Downloader4RemoteFile_Completed;
            XmlDocument manifest;
            try
            {
                // If the manifest cannot be fetched, the error is shown in place of the version
                // line and nothing else is read or queued.
                manifest = UpdateHelper.mDownloader4RemoteXMLDocument.Download(UpdateHelper.RootURL);
            }
            catch (WebException ex)
            {
                label_ProductVersion.Text = UpdateHelper.RootURL + ": " + ex.Message;
                return;
            }
            UpdateHelper.ReadCurVersion();
            UpdateHelper.ReadRemoteVersions(manifest);
            // Each Version element adds its No attribute and trimmed Log text to the log tab,
            // whether or not that version is installed.
            foreach (XmlElement version in manifest.DocumentElement.SelectNodes("Version"))
                richTextBox_UpdateLog.AppendText(version.GetAttribute("No") + "\n" + version["Log"].InnerText.Trim() + "\n\n");
            string target = UpdateHelper.VersionToInstall();
            if (target != null)
                foreach (XmlElement file in manifest.DocumentElement.SelectNodes("Version[@No='" + target + "']/File"))
                {
                    // The relative path is resolved against RootURL; a root without a trailing
                    // slash loses its last path segment. The bar's Name becomes the local file
                    // name and its Tag the download address.
                    ProgressBar prog = new ProgressBar { Name = file.InnerText, Tag = new Uri(new Uri(UpdateHelper.RootURL), target + "/" + file.InnerText), Width = 440 };
                    flowLayoutPanel_DownloadProg.Controls.Add(new Label { Text = file.InnerText, AutoSize = true });
                    flowLayoutPanel_DownloadProg.Controls.Add(prog);
                    mPending.Enqueue(prog);
                }
            // This also runs when nothing was queued, which shows the version line and switches to
            // the log tab.
            DownloadNext();
        }

        /// <summary>
        /// 下载下一个文件到安装目录 (产品主程序所在目录); 全部下载完后重读已安装版本并显示更新日志.
        /// </summary>
        private void DownloadNext()
        {
            label_ProductVersion.Text = string.Format("已安装版本: {0}    稳定版: {1}    最新版: {2}",
                UpdateHelper.CurVersion_All, UpdateHelper.RemoteVersion_Stable, UpdateHelper.RemoteVersion_Newest);
            if (mPending.Count == 0)
            {
                tabControl_UpdateMsg.SelectedTab = page_tag_UpdateLog;
                return;
            }
            mCurrentProg = mPending.Dequeue();
            currentDownloadFilePath = Path.Combine(Path.GetDirectoryName(UpdateHelper.CurProduct), mCurrentProg.Name);
            UpdateHelper.mDownlowder4RemoteFile.Download((Uri)mCurrentProg.Tag, currentDownloadFilePath);
        }

        private void Downloader4RemoteFile_Completed(Exception error)
        {
            // On failure the remaining queued files are left as they are and no further download
            // starts.
            if (error != null)
            {
                label_ProductVersion.Text = currentDownloadFilePath + ": " + error.Message;
                return;
            }
            mCurrentProg.Value = 100;
            // The installed version is re-read before the last DownloadNext call, so the version
            // line it writes shows the newly installed version.
            if (mPending.Count == 0)
                UpdateHelper.ReadCurVersion();
            DownloadNext();
        }
    }

    #endregion

    #endregion
}
