/*
 * Event data for picking an asset. The index position, code, name and specification are exposed as
 * internal read-only values. Two flags, which say whether a producing job bill or a numbering job
 * bill occupies the asset, can be both read and set.
 */
using System;
namespace Wellario.EMS.ClientsControls.ASM
{
    /// <summary>
    /// 提供已选择资产事件的数据。
    /// </summary>
    internal class AssertSelectedEventArgs : EventArgs
    {
        private int index;
        private string code;
        private string name;
        private string specification;
        /// <summary>
        /// Unlike the values above, the two occupancy flags have public setters, so code that
        /// handles the event can change them after the arguments are built.
        /// </summary>
        private bool isOccupyedByProducing;
        private bool isOccupyedByNumbering;
        /// <summary>
        /// 获得索引资产位置。
        /// </summary>
        internal int Index { get { return this.index; } }
        /// <summary>
        /// 获得选择的资产编码。
        /// </summary>
        internal string Code { get { return this.code; } }
        /// <summary>
        /// 获得选择的资产名称。
        /// </summary>
        internal string Name { get { return this.name; } }
        /// <summary>
        /// 获得选择的资产规格。
        /// </summary>
        internal string Specification { get { return this.specification; } }
        /// <summary>
        /// 被生产作业单占用。
        /// </summary>
        public bool IsOccupyedByProducing { get { return this.isOccupyedByProducing; } set { this.isOccupyedByProducing = value; } }
        /// <summary>
        /// 被编号作业单占用。
        /// </summary>
        public bool IsOccupyedByNumbering { get { return this.isOccupyedByNumbering; } set { this.isOccupyedByNumbering = value; } }
    }
}
