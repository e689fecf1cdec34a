/*
 * Event data for clicks that carries whether the event source may be enabled again afterwards. A
 * shared Default instance is built once by the static constructor.
 */
using System;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示基于安全点击事件模式规范定义的事件信息
    /// </summary>
    public class DXSafetyClickEventArgs : EventArgs
    {
        private static DXSafetyClickEventArgs mDefault;
        private bool mEnableAfterClick;

        /// <summary>
        /// 构造一个默认的事件信息
        /// </summary>
        static DXSafetyClickEventArgs()
        {
            // One instance serves every caller, so setting EnableAfterClick on Default changes it
            // for everyone who reads Default later.
            mDefault = new DXSafetyClickEventArgs();
        }
        /// <summary>
        /// 获取一个静态的默认的构造好的事件信息
        /// </summary>
        public static DXSafetyClickEventArgs Default
        {
            get { return mDefault; }
        }
        /// <summary>
        /// 是否可以恢复事件源的状态为Enable
        /// </summary>
        public bool EnableAfterClick
        {
            set { mEnableAfterClick = value; }
            get { return mEnableAfterClick; }
        }
    }
}
