/*
 * Event data saying which grid row an operation applies to and which DXDgvEditorCmsMenuOperations
 * value it was; both values are read-only.
 */
using System;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示Dgv对象发生操作事件状态的类
    /// </summary>
    public class DXDgvEditorCmsMenuOperationEventArgs : EventArgs
    {
        private int m_RowIndex;
        private DXDgvEditorCmsMenuOperations m_Operation;

        /// <summary>
        /// 操作的记录行索引
        /// </summary>
        public int RowIndex
        {
            // There is no setter, so this stays at the field's value; an instance that never
            // assigned m_RowIndex reports row 0.
            get { return m_RowIndex; }
        }
        /// <summary>
        /// 操作的类型
        /// </summary>
        public DXDgvEditorCmsMenuOperations Operation
        {
            get { return m_Operation; }
        }
    }
}
