/*
 * Holds a titled form's startup, help and validation handlers. Once the form is shown, the base
 * preparation runs and then the saved settings are loaded. A link shows a help message that
 * explains how the custom path format for attached files is written.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Dalsalia.Data.Models;
using Dalsalia.Common.Interoperation;



namespace Wellario.EMS.ClientsControls.BDC
{
    public partial class FormMuZi
        : DXFrmTitle
        , IDXFrmTitle
    {
        private int stateCode;

        private bool stateFlag;

        /// <summary>
        /// 在准备窗体展示后执行操作。
        /// </summary>
        protected override void OnPrepareAfterShown()
        {
            // The base preparation runs first, so the settings are loaded into a form that is
            // already prepared.
            base.OnPrepareAfterShown();
            LoadSettings();
        }

        private void PathFormatLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The help text lists seven placeholder tokens, taken from the work order's creation
            // date, its client, its contact person and its number, and ends with a sample path
            // that nests month, month-day and client name.
            DXMsgInfo.Show("附属文件路径自定义格式说明：\n" +
               "1、#NIAN#  = 工作单创建日期的年数\n" +
               "2、#YUE#   = 工作单创建日期的月数\n" +
               "3、#RI#    = 工作单创建日期的日数\n" +
               "4、#KHBH#  = 工作单委托客户的编号\n" +
               "5、#KHMC#  = 工作单委托客户的名称\n" +
               "6、#LLRY#  = 工作单联络人员的名称\n" +
               "7、#GDBH#  = 工作单编号\n\n\n" +
               "如：月份\\月份-日期\\客户名称\n" +
               "    #YUE#月\\#YUE#月-#RI#日\\#KHMC#");
        }

        /// <summary>
        /// 检查器输入不合法时事件绑定方法。
        /// </summary>
        private void Validator_Invalid(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 检查器输入合法时事件绑定方法。
        /// </summary>
        private void Validator_Valid(object sender, System.EventArgs e)
        {
        }
    }
}
