/*
 * Adds a creation time, a data version and an edit version to EMSModel. The parameterless
 * constructor stamps the current time and seeds Sys4Version from that time's Ticks, so a new
 * instance's version equals its creation instant. Sys4EditVersion starts at 1.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// EMS中最基本的可编辑模型类
    /// </summary>
    [Serializable]
    public class EMSModelEditable : EMSModel
    {
        protected DateTime mSys4CreateTime;
        protected long mSys4Version = 0;
        protected int mSys4EditVersion = 1;
        
        public EMSModelEditable()
        {
            this.mSys4CreateTime = DateTime.Now;
            // Example: a creation time whose Ticks value is 638000000000000000 gives a Sys4Version
            // of 638000000000000000.
            this.mSys4Version = this.mSys4CreateTime.Ticks;
            this.mSys4EditVersion = 1;
        }

        /// <summary>
        /// Sets nothing itself. The field initializers leave version 0 and edit version 1 unless
        /// the base reader constructor overwrites them.
        /// </summary>
        public EMSModelEditable(System.Data.IDataReader reader) : base(reader)
        {
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "创建时间")]
        [ModelPropertyData(IsAllowNull = false)]
        public DateTime Sys4CreateTime
        {
            get { return this.mSys4CreateTime; }
            set { this.mSys4CreateTime = value; }
        }
        /// <summary>
        /// 数据版本
        /// </summary>
        [ModelPropertyCommon(ChinaName = "数据版本")]
        [ModelPropertyData(DefaultValue = 0)]
        public long Sys4Version
        {
            get { return this.mSys4Version; }
            set { this.mSys4Version = value; }
        }

        

        /// <summary>
        /// 编辑版本
        /// </summary>
        [ModelPropertyCommon(ChinaName = "编辑版本")]
        [ModelPropertyData(DefaultValue = 1)]
        public int Sys4EditVersion
        {
            get { return this.mSys4EditVersion; }
            set { this.mSys4EditVersion = value; }
        }
    }
}
