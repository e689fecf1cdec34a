/*
 * Sends planned SMS messages while the client form is open. Each server-time update may trigger a
 * send of the messages whose planned time has passed, at most once per 30 seconds of the local
 * clock.
 */
using System;
using Wellario.EMS.BusiWinForms.EPA.SMS;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls
{
    public partial class FormClientCommon
    {
        /// <summary>
        /// 下次查看待发短信的时间
        /// </summary>
        private DateTime mNextPlannedSMSCheck;

        /// <summary>
        /// 短信：按服务器时钟定时发出计划时间已到的短信
        /// </summary>
        partial void PresentHandlers4EPA()
        {
            Majordomo.OnServerCurrentTimeUpdated += SendPlannedSMS;
            // The handler detaches when the form is disposed, so the shared event stops calling
            // into a closed form.
            Disposed += delegate { Majordomo.OnServerCurrentTimeUpdated -= SendPlannedSMS; };
        }

        private void SendPlannedSMS(object sender, EventArgs e)
        {
            // The field starts at DateTime.MinValue, so the first update always sends.
            if (DateTime.Now < mNextPlannedSMSCheck) return;
            mNextPlannedSMSCheck = DateTime.Now.AddSeconds(30);
            FormSMSSender.SendPlanned(Majordomo.RemoteTimeCurrent);
        }
    }
}
