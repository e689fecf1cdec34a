/*
 * Carries run-time switches for the client software: whether running and updating are blocked, a
 * package version limit and whether an update prompt is shown, all plain get/set properties that
 * default to false or zero.
 */
using Dalsalia.Data.Models;
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// EMS运行数据类
    /// </summary>
    /// <remarks>
    /// EMS软件端运行参数
    /// </remarks>
    [Serializable]
    [ModelData]
    public class ArkEMSRunData : Model
    {
        #region A基础属性

        /// <summary>
        /// False by default, so a fresh instance blocks nothing.
        /// </summary>
        private bool mBlock4Run = false;
        /// <summary>
        /// 禁止运行
        /// </summary>
        public bool Block4Run
        {
            get { return mBlock4Run; }
            set { mBlock4Run = value; }
        }

        private bool mBlock4Update = false;
        /// <summary>
        /// 禁止升级
        /// </summary>
        public bool Block4Update
        {
            get { return mBlock4Update; }
            set { mBlock4Update = value; }
        }

        /// <summary>
        /// Zero until assigned; the class itself never compares it with any version, that is left
        /// to callers.
        /// </summary>
        private long mBlock4UpdateVersionMax = 0;
        /// <summary>
        /// 不升级包版本号
        /// </summary>
        public long Block4UpdateVersionMax
        {
            get { return mBlock4UpdateVersionMax; }
            set { mBlock4UpdateVersionMax = value; }
        }

        private bool mBlock4UpdatePrompt = false;
        /// <summary>
        /// 升级提示
        /// </summary>
        public bool Block4UpdatePrompt
        {
            get { return mBlock4UpdatePrompt; }
            set { mBlock4UpdatePrompt = value; }
        }
        #endregion
    }
}
