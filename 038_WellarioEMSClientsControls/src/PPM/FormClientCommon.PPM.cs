/*
 * Sets up the production screens: the presenter events open their screens, and job-bill update and
 * "for you to deal with" messages raise message bars.
 */
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.SYS;

namespace Wellario.EMS.ClientsControls
{
    public partial class FormClientCommon
    {
        /// <summary>
        /// 生产管理：EMSPresenter.PPM 的事件打开其所指的界面；作业单已更新、待您处理的消息弹出消息条
        /// </summary>
        partial void PresentHandlers4PPM()
        {
            PPM.Helper4Present4PPM.SubscribePresenterEvents();
            // The popups are queued onto the UI thread through OnUIThread, which drops them if the
            // main form is disposed or has no handle yet.
            Majordomo.OnMessageArrived += delegate(object sender, Majordomo.MessageArrivedEventArgs e)
            {
                CommMessage m = e.Message;
                if (m.Style == CommMessageStyle.JobBillHasUpdated)
                    OnUIThread(() => PPM.FormJobBillMessageBar4Updated.Present(m));
                if (m.Style == CommMessageStyle.JobBillYouDeal)
                    OnUIThread(() => PPM.FormJobBillMessageBar4YouDeal.Present(m));
            };
        }
    }
}
