/*
 * Adds a handler to Majordomo's message-arrived event. Text-style messages are shown through
 * FormPIMMessageBar.Present on the UI thread, and messages of other styles are ignored.
 */
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.SYS;

namespace Wellario.EMS.ClientsControls
{
    public partial class FormClientCommon
    {
        /// <summary>
        /// 个人办公：服务端送来的文字消息在屏幕右下角的消息条中弹出
        /// </summary>
        partial void PresentHandlers4PIM()
        {
            Majordomo.OnMessageArrived += delegate(object sender, Majordomo.MessageArrivedEventArgs e)
            {
                if (e.Message.Style == CommMessageStyle.Text)
                    OnUIThread(() => PIM.FormPIMMessageBar.Present(e.Message));
            };
        }
    }
}
