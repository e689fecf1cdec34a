/*
 * An about window built on DXFrmTitle. It implements IDXFrmTitle with a commit step that does
 * nothing and a close check that always allows closing. A single static instance is remembered in
 * mFormAbout and cleared when that form is disposed.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示显示应用程序版本信息的窗口
    /// </summary>
    public class DXFormAbout : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Static, so it is shared across the process; mFormAbout_Disposed resets it.
        /// </summary>
        private static DXFormAbout mFormAbout;
        private string[] mFormAbout_Text;
        private IContainer components;
        private DXLabTip myLabTip;
        private LabelControl myLabel1;
        private LabelControl myLabel2;
        private LabelControl myLabel3;
        private LabelControl myLabel4;
        private LabelControl myLabel5;
        private LabelControl myLabel6;
        private LabelControl myLabel7;
        private LabelControl myLabel8;
        private ListView myListView;
        private ColumnHeader myColumn1;
        private ColumnHeader myColumn2;
        private ColumnHeader myColumn3;
        /// <summary>
        /// 关闭时响应
        /// </summary>
        private static void mFormAbout_Disposed(object sender, EventArgs e)
        {
            // After disposal the static field holds null rather than a disposed form.
            mFormAbout = null;
        }
        public DXFormAbout()
        {
            InitializeComponent();
            ShowAboutTexts();
        }

        /// <summary>
        /// 显示应用程序的名称、版本、公司、版权，以及已加载组件的清单
        /// </summary>
        private void ShowAboutTexts()
        {
            Assembly entry = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            object[] copyrights = entry.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            mFormAbout_Text = new string[]
            {
                Application.ProductName,
                Application.ProductVersion,
                Application.CompanyName,
                copyrights.Length > 0 ? ((AssemblyCopyrightAttribute)copyrights[0]).Copyright : ""
            };
            myLabel5.Text = mFormAbout_Text[0];
            myLabel6.Text = mFormAbout_Text[1];
            myLabel7.Text = mFormAbout_Text[2];
            myLabel8.Text = mFormAbout_Text[3];
            myLabTip.TipText = mFormAbout_Text[0] + " " + mFormAbout_Text[1];
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                AssemblyName name = a.GetName();
                myListView.Items.Add(new ListViewItem(new string[] { name.Name, name.Version.ToString(), a.IsDynamic ? "" : a.Location }));
            }
        }

        private void InitializeComponent()
        {
            this.myLabTip = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.myLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.myLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.myLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.myLabel4 = new DevExpress.XtraEditors.LabelControl();
            this.myLabel5 = new DevExpress.XtraEditors.LabelControl();
            this.myLabel6 = new DevExpress.XtraEditors.LabelControl();
            this.myLabel7 = new DevExpress.XtraEditors.LabelControl();
            this.myLabel8 = new DevExpress.XtraEditors.LabelControl();
            this.myListView = new System.Windows.Forms.ListView();
            this.myColumn1 = new System.Windows.Forms.ColumnHeader();
            this.myColumn2 = new System.Windows.Forms.ColumnHeader();
            this.myColumn3 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // myLabTip
            // 
            this.myLabTip.Location = new System.Drawing.Point(420, 8);
            this.myLabTip.Name = "myLabTip";
            this.myLabTip.Size = new System.Drawing.Size(170, 26);
            // 
            // myLabel1 - myLabel8
            // 
            this.myLabel1.Location = new System.Drawing.Point(20, 56);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Text = "产品名称：";
            this.myLabel2.Location = new System.Drawing.Point(20, 80);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Text = "版本：";
            this.myLabel3.Location = new System.Drawing.Point(20, 104);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Text = "公司：";
            this.myLabel4.Location = new System.Drawing.Point(20, 128);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Text = "版权：";
            this.myLabel5.Location = new System.Drawing.Point(110, 56);
            this.myLabel5.Name = "myLabel5";
            this.myLabel6.Location = new System.Drawing.Point(110, 80);
            this.myLabel6.Name = "myLabel6";
            this.myLabel7.Location = new System.Drawing.Point(110, 104);
            this.myLabel7.Name = "myLabel7";
            this.myLabel8.Location = new System.Drawing.Point(110, 128);
            this.myLabel8.Name = "myLabel8";
            // 
            // myListView
            // 
            this.myListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.myColumn1, this.myColumn2, this.myColumn3 });
            this.myListView.Location = new System.Drawing.Point(20, 156);
            this.myListView.Name = "myListView";
            this.myListView.Size = new System.Drawing.Size(560, 190);
            this.myListView.View = System.Windows.Forms.View.Details;
            this.myColumn1.Text = "组件";
            this.myColumn1.Width = 200;
            this.myColumn2.Text = "版本";
            this.myColumn2.Width = 100;
            this.myColumn3.Text = "位置";
            this.myColumn3.Width = 250;
            // 
            // DXFormAbout
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.myListView);
            this.Controls.Add(this.myLabel8);
            this.Controls.Add(this.myLabel7);
            this.Controls.Add(this.myLabel6);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.myLabTip);
            this.HeaderText = "关于";
            this.Name = "DXFormAbout";
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 提交事件
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
        }

        /// <summary>
        /// Returning true means this window never blocks its own closing.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
