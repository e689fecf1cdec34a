/*
 * Shows fixed help text in a read-only multiline box that fills a small dialog centred over its
 * parent.
 */
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 文档库的使用帮助
    /// </summary>
    public class FormEPADOCHelp : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox textBoxHelp;

        public FormEPADOCHelp()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxHelp
            // 
            this.textBoxHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHelp.Multiline = true;
            this.textBoxHelp.Name = "textBoxHelp";
            this.textBoxHelp.ReadOnly = true;
            this.textBoxHelp.Text = "在路径框输入目录后回车进入该目录；“根目录”回到附件根目录。\r\n"
                + "右键菜单：下载、新建目录、重命名、删除、复制、粘贴。\r\n"
                + "工具条：上传文件，上传过程中可取消。";
            // 
            // FormEPADOCHelp
            // 
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.textBoxHelp);
            this.Name = "FormEPADOCHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文档库帮助";
            this.ResumeLayout(false);
        }
    }
}
