/*
 * Event handlers on FormInit, each opening one setup screen by calling
 * FormClientCommon.PresentScreen with a form name and a title string.
 */
using System;

namespace Wellario.EMS.ClientsControls
{
    public partial class FormInit
    {
        /// <summary>
        /// Sender and event args are unused; the four handlers differ only in the two strings they
        /// pass.
        /// </summary>
        void OnOpenAccount(object sender, EventArgs e)
        {
            FormClientCommon.PresentScreen("FormAccount", "会计科目");
        }

        void OnOpenBDC(object sender, EventArgs e)
        {
            FormClientCommon.PresentScreen("FormBDC", "基础资料");
        }

        void OnOpenPrintSpecManagement(object sender, EventArgs e)
        {
            FormClientCommon.PresentScreen("FormPrintSpecManagement", "打印模板");
        }

        void OnOpenMuZi(object sender, EventArgs e)
        {
            FormClientCommon.PresentScreen("FormMuZi", "系统设置");
        }
    }
}
