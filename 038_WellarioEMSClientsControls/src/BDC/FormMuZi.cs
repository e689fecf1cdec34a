/*
 * Settings form that, once shown, runs the base preparation and then loads its editors through
 * bEditorData. Clicking its link explains the custom format for attachment paths.
 */
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;

namespace Wellario.EMS.ClientsControls.BDC
{
    /// <summary>
    /// 定义了“系统设置”窗体的呈现形式，通常依赖于具体的设计组件
    /// </summary>
    public partial class FormMuZi : DXFrmTitle, IDXFrmTitle
    {
        
        protected override void OnPrepareAfterShown()
        {
            base.OnPrepareAfterShown();

            bEditorData();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The help text lists placeholders built from the work order's creation date,
            // customer, contact and number, then gives a sample path.
            DXMsgInfo.Show("附属文件路径自定义格式说明：\n1、#NIAN#  = 工作单创建日期的年数\n2、#YUE#   = 工作单创建日期的月数\n3、#RI#    = 工作单创建日期的日数\n4、#KHBH#  = 工作单委托客户的编号\n5、#KHMC#  = 工作单委托客户的名称\n6、#LLRY#  = 工作单联络人员的名称\n7、#GDBH#  = 工作单编号\n\n\n如：月份\\月份-日期\\客户名称\n    #YUE#月\\#YUE#月-#RI#日\\#KHMC#");
        }
    }
}
