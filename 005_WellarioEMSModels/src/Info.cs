/*
 * Holds a cross-shop message record: a remark, a description and an attachment path on top of
 * EMSModelEditable's id, creation time and versions. Its parameterless constructor sets the three
 * strings to empty. Two virtual hooks return empty strings unless overridden.
 */
namespace Wellario.EMS.Models
{
    using Dalsalia.Data.Attributes;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 信息（用于跨门店多人使用某些功能时的沟通）
    /// </summary>
    [Serializable]
    public class Info : EMSModelEditable
    {
        public Info()
        {
            this.mRemark = string.Empty;
            this.mDescription = string.Empty;
            this.mEPAFileRootPath = string.Empty;
        }

        /// <summary>
        /// Sets no field itself; the fields keep their initializers unless the base reader
        /// constructor fills them.
        /// </summary>
        public Info(System.Data.IDataReader reader) : base(reader)
        {
        }

        [ModelPropertyCommon(ChinaName="说明备注")]
        [ModelPropertyData(DefaultValue="", DataLength=500)]
        [EMSModelEditControl4DXTextEdit]
        public string Remark
        {
            get { return this.mRemark; }
            set { this.mRemark = value; }
        }

        [ModelPropertyCommon(ChinaName="详细说明")]
        [ModelPropertyData(DefaultValue="")]
        [EMSModelEditControl4DXMemoEdit]
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        /// <summary>
        /// 附件根路径
        /// </summary>
        [ModelPropertyCommon(ChinaName = "附件路径")]
        [ModelPropertyData(DefaultValue = "",DataLength=500)]
        public string EPAFileRootPath
        {
            // Capped at 500 characters, while Bill and Proceeding declare no length for their
            // attachment paths.
            get { return this.mEPAFileRootPath; }
            set { this.mEPAFileRootPath = value; }
        }
        /// <summary>
        /// Declared after the properties. C# still runs these initializers before any constructor
        /// body, whatever their position in the class.
        /// </summary>
        protected string mDescription = string.Empty;
        protected string mRemark = string.Empty;
        protected string mEPAFileRootPath = string.Empty;

        public virtual string OnBuildEPAFileRootPath()
        {
            return string.Empty;
        }

        public virtual string OnBuildUserFocusItemTilte()
        {
            return string.Empty;
        }
    }
}
