/*
 * Event data carrying one progress value in percent; the setter stores any int without clamping it
 * to 0–100.
 */
using System;

namespace Wellario.EMS.BusiWinForms.Benchs
{
    /// <summary>
    /// 台体工作状态事件数据对象
    /// </summary>
    public class BenchWorkingEventArgs : System.EventArgs
    {
        private int percent;

        #region 属性
        /// <summary>
        /// 任务已经完成的百分率
        /// </summary>
        public int Percent
        {
            get { return percent; }
            set { percent = value; }
        } 
        #endregion
    }
}
