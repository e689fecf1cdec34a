/*
 * Adds two server message handlers to the main form. Buffer-refresh messages clear the client
 * caches that match the message style. Notify messages are queued to the UI thread and shown as a
 * popup in the bottom-right corner of the screen the form is on.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.SYS;

namespace Wellario.EMS.ClientsControls
{
    public partial class FormClientCommon
    {
        /// <summary>
        /// 系统：服务端送来的通知在屏幕右下角弹出；基础数据、系统设置、打印样式、门店的缓存按消息刷新
        /// </summary>
        partial void PresentHandlers4SYS()
        {
            Majordomo.OnMessageArrived += delegate(object sender, Majordomo.MessageArrivedEventArgs e)
            {
                CommMessage m = e.Message;
                // RefreshBuffer_All and RefreshBuffer_BDC clear all four BDC caches.
                // RefreshBuffer_BDC_MuZi clears only MuZis, RefreshBuffer_BDC_PrintSpecs clears
                // only PrintSpecs, and only All or GSS clear the GSS buffer.
                if (m.Style == CommMessageStyle.RefreshBuffer_All || m.Style == CommMessageStyle.RefreshBuffer_BDC)
                {
                    EMSBuffers.BDC.Enums.Clear();
                    EMSBuffers.BDC.Bilayers.Clear();
                }
                if (m.Style == CommMessageStyle.RefreshBuffer_All || m.Style == CommMessageStyle.RefreshBuffer_BDC || m.Style == CommMessageStyle.RefreshBuffer_BDC_MuZi)
                    EMSBuffers.BDC.MuZis.Clear();
                if (m.Style == CommMessageStyle.RefreshBuffer_All || m.Style == CommMessageStyle.RefreshBuffer_BDC || m.Style == CommMessageStyle.RefreshBuffer_BDC_PrintSpecs)
                    EMSBuffers.BDC.PrintSpecs.Clear();
                if (m.Style == CommMessageStyle.RefreshBuffer_All || m.Style == CommMessageStyle.RefreshBuffer_GSS)
                    EMSBuffers.GSS.Clear();
            };
            Majordomo.OnNotifyMessageArrived += delegate(object sender, Majordomo.NotifyMessageEventArgs e)
            {
                OnUIThread(() => ShowNotify(e.NotifyMessage.Title, e.NotifyMessage.Detail));
            };
        }

        private void OnUIThread(Action action)
        {
            // BeginInvoke queues the action without waiting for it. Calling it on a disposed form
            // or one without a handle would fail, so the action is dropped instead.
            if (!this.IsDisposed && this.IsHandleCreated)
                this.BeginInvoke(action);
        }

        private void ShowNotify(string title, string detail)
        {
            FormNotify vNotify = new FormNotify();
            vNotify.Text = title;
            vNotify.NotifyText = detail;
            // Manual start position is needed for the Location set below to take effect.
            vNotify.StartPosition = FormStartPosition.Manual;
            System.Drawing.Rectangle vArea = Screen.FromControl(this).WorkingArea;
            // For a working area ending at right 1920 and bottom 1040 and a 300 by 120 popup, the
            // location is (1620, 920).
            vNotify.Location = new System.Drawing.Point(vArea.Right - vNotify.Width, vArea.Bottom - vNotify.Height);
            // The main form is set as the owner, and the popup is not modal.
            vNotify.Show(this);
        }
    }
}
