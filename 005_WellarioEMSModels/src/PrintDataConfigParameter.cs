/*
 * Bundles what a print call needs to locate one record: the model's full type name, a key field
 * name and that key's value as text, all defaulting to empty strings.
 */
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 打印调用参数类
    /// </summary>
    /// <remarks>
    /// 每个打印业务传入参数类
    /// </remarks>
    [Serializable]
    public class PrintDataConfigParameter
    {
        #region 操作属性

        private string mModelFullName = string.Empty;
        /// <summary>
        /// 数据模型FullName属性
        /// </summary>
        public string ModelFullName
        {
            get { return mModelFullName; }
            set { mModelFullName = value; }
        }

        private string mKeyField = string.Empty;
        /// <summary>
        /// 关键字段
        /// </summary>
        public string KeyField
        {
            get { return mKeyField; }
            set { mKeyField = value; }
        }

        /// <summary>
        /// Kept as text whatever the key field's type, so callers convert numbers or GUIDs to
        /// strings.
        /// </summary>
        private string mKeyValue = string.Empty;
        /// <summary>
        /// 关键字值
        /// </summary>
        public string KeyValue
        {
            get { return mKeyValue; }
            set { mKeyValue = value; }
        }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public PrintDataConfigParameter()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public PrintDataConfigParameter(string modelFullName, string keyField, string keyValue)
        {
            // Values are stored exactly as passed with no null or empty check, so a null argument
            // yields a null property rather than an empty string.
            mModelFullName = modelFullName;
            mKeyField = keyField;
            mKeyValue = keyValue;
        }
        #endregion
    }
}
