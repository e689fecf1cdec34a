using Wellario.Common.WinForms4DXperience;
using System;
using System.Configuration;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls
{
    /// <summary>
    /// 连接
    /// </summary>
    public partial class FormConnections : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 惟一的一个实例
        /// </summary>
        static FormConnections formConnections;
        /// <summary>
        /// True only while the constructor copies saved values into the editors, so the three
        /// setting handlers skip probing during that time.
        /// </summary>
        bool isLoading;
        /// <summary>
        /// Labels and editors are created in InitializeComponent; lblState receives the probe
        /// result text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblServerIP;
        private DXTextEdit txtServerIP;
        private DevExpress.XtraEditors.LabelControl lblServerPort;
        private DXTextEdit4Int txtServerPort;
        private DevExpress.XtraEditors.LabelControl lblState;

        /// <summary>
        /// isLoading brackets the assignments so that any event raised while filling the editors
        /// does not start a probe.
        /// </summary>
        public FormConnections()
        {
            InitializeComponent();
            isLoading = true;
            txtServerIP.Text = ServerIP;
            txtServerPort.Value = ServerPort;
            isLoading = false;
        }

        /// <summary>
        /// 服务器地址(本程序配置文件的 ServerIP, 缺省为本机)
        /// </summary>
        public static string ServerIP
        {
            // A missing ServerIP key makes Setting return null, and the loopback address is used
            // instead.
            get { return Setting("ServerIP") ?? "127.0.0.1"; }
        }

        /// <summary>
        /// 服务器端口(本程序配置文件的 ServerPort)
        /// </summary>
        public static int ServerPort
        {
            get
            {
                int port;
                // TryParse fails for a missing key (null), empty or non-numeric text, or a value
                // outside int range, and 9860 is used; "8080" gives 8080, "abc" gives 9860, and
                // "-1" is returned as -1.
                return int.TryParse(Setting("ServerPort"), out port) ? port : 9860;
            }
        }

        /// <summary>
        /// 本程序配置文件中的设置, 每次从文件读出(提交后即是新值; Mono 的 ConfigurationManager.AppSettings 不随 RefreshSection 重读)
        /// </summary>
        static string Setting(string key)
        {
            KeyValueConfigurationElement vSetting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key];
            // The settings indexer gives null for an absent key, which is passed on as a null
            // result.
            return vSetting == null ? null : vSetting.Value;
        }

        /// <summary>
        /// 显示连接设置; 提交后设置已保存
        /// </summary>
        public static DialogResult Present()
        {
            // Created on first use; the Disposed hook clears the static field so a disposed form
            // is never shown again.
            if (formConnections == null)
            {
                formConnections = new FormConnections();
                // Closing a form shown with ShowDialog does not dispose it, so the same instance,
                // with whatever its editors last held, is reused across calls.
                formConnections.Disposed += formConnections_Disposed;
            }
            // Reset before showing so the value returned reflects only this showing.
            formConnections.DialogResult = DialogResult.None;
            return formConnections.ShowDialog();
        }

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void formConnections_Disposed(object sender, EventArgs e)
        {
            // Lets the next Present build a fresh form.
            formConnections = null;
        }

        /// <summary>
        /// 按输入的地址与端口探测服务器, 显示能否连接
        /// </summary>
        void RefreshConnections()
        {
            try
            {
                // A new client for each probe, disposed by using whatever the outcome.
                using (TcpClient client = new TcpClient())
                {
                    // ok needs the connect to finish within 2000 ms and the client to be
                    // Connected; a timeout gives false and the message says the server cannot be
                    // reached.
                    bool ok = client.ConnectAsync(txtServerIP.Text.Trim(), txtServerPort.Value).Wait(2000) && client.Connected;
                    lblState.Text = ok ? "服务器可以连接" : "服务器无法连接";
                }
            }
            catch (Exception ex)
            {
                // A refused or unresolvable host faults the task, and Wait throws an
                // AggregateException whose InnerException holds the socket message. A port above
                // 65535 makes ConnectAsync throw directly, and then ex's own message is shown.
                lblState.Text = "服务器无法连接：" + (ex.InnerException ?? ex).Message;
            }
        }

        /// <summary>
        /// 把地址与端口存入本程序的配置文件
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            // A blank address after trimming, or a port of zero or less, keeps the dialog open
            // with a tip. Ports above 65535 are not checked here.
            if (txtServerIP.Text.Trim().Length == 0 || txtServerPort.Value <= 0)
            {
                ShowTipFailed(txtServerIP, "请输入服务器地址与端口", "连接");
                return;
            }
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Remove then Add replaces the value; Add on a key that already exists would append to
            // its value instead.
            config.AppSettings.Settings.Remove("ServerIP");
            config.AppSettings.Settings.Add("ServerIP", txtServerIP.Text.Trim());
            config.AppSettings.Settings.Remove("ServerPort");
            config.AppSettings.Settings.Add("ServerPort", txtServerPort.Value.ToString());
            // Writes the changed settings back to the exe's config file; Save throws if the file
            // cannot be written.
            config.Save(ConfigurationSaveMode.Modified);
            // Drops the cached section so ConfigurationManager.AppSettings reads see the new
            // values. ServerIP and ServerPort read the file through Setting anyway.
            ConfigurationManager.RefreshSection("appSettings");
            // This result is what Present's ShowDialog returns to its caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 确认关闭
        /// </summary>
        /// <returns></returns>
        bool IDXFrmTitle.OnConfirmClose()
        {
            // Closing is never refused, committed or not.
            return true;
        }

        /// <summary>
        /// Wired to the port editor's Leave event; it probes with the current inputs once loading
        /// is over.
        /// </summary>
        void OnSettingChanged(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                RefreshConnections();
            }
        }

        /// <summary>
        /// Wired to the address editor's Leave event, not to text changes; it probes only when
        /// focus leaves the editor.
        /// </summary>
        void OnSettingTextChanged(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                RefreshConnections();
            }
        }

        /// <summary>
        /// Wired to Shown, which WinForms raises only on the first display of a form, so a reused
        /// instance does not probe again when reopened.
        /// </summary>
        void OnSettingSelected(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                RefreshConnections();
            }
        }

        /// <summary>
        /// Builds two labelled editors and the status label; the Leave and Shown hooks added here
        /// are the only triggers for RefreshConnections.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblServerIP = new DevExpress.XtraEditors.LabelControl();
            this.txtServerIP = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.lblServerPort = new DevExpress.XtraEditors.LabelControl();
            this.txtServerPort = new Wellario.Common.WinForms4DXperience.DXTextEdit4Int();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblServerIP / txtServerIP
            // 
            this.lblServerIP.Location = new System.Drawing.Point(60, 80);
            this.lblServerIP.Name = "lblServerIP";
            this.lblServerIP.Text = "服务器地址：";
            this.txtServerIP.Location = new System.Drawing.Point(160, 76);
            this.txtServerIP.Name = "txtServerIP";
            this.txtServerIP.Size = new System.Drawing.Size(220, 22);
            this.txtServerIP.Leave += new System.EventHandler(this.OnSettingTextChanged);
            // 
            // lblServerPort / txtServerPort
            // 
            this.lblServerPort.Location = new System.Drawing.Point(60, 120);
            this.lblServerPort.Name = "lblServerPort";
            this.lblServerPort.Text = "端口：";
            this.txtServerPort.Location = new System.Drawing.Point(160, 116);
            this.txtServerPort.Name = "txtServerPort";
            this.txtServerPort.Size = new System.Drawing.Size(220, 22);
            this.txtServerPort.Leave += new System.EventHandler(this.OnSettingChanged);
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(60, 160);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(400, 22);
            // 
            // FormConnections
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtServerPort);
            this.Controls.Add(this.lblServerPort);
            this.Controls.Add(this.txtServerIP);
            this.Controls.Add(this.lblServerIP);
            this.HeaderText = "服务器连接";
            this.Name = "FormConnections";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务器连接";
            this.Shown += new System.EventHandler(this.OnSettingSelected);
            this.ResumeLayout(false);
        }
    }
}
