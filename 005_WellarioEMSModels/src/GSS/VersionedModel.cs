/*
 * Adds a creation time, a last-update time and a version number to EMSModel. Outside code can only
 * read them; only this class or a subclass can change them, through the protected fields.
 */
using System;
using System.Data;
using Dalsalia.Data.Models.Attributes;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    public class VersionedModel : EMSModel
    {
        /// <summary>
        /// Chains implicitly to EMSModel's parameterless constructor, so a new Id is generated.
        /// </summary>
        public VersionedModel()
        {
        }

        protected DateTime mSys4CreateTime;
        /// <summary>
        /// xxx_系统_创建时间（系统字段）
        /// </summary>
        public DateTime Sys4CreateTime
        {
            get { return mSys4CreateTime; }
        }

        protected DateTime mSys4LastUpdateTime;
        /// <summary>
        /// xxx_系统_最后保存时间（系统字段）
        /// </summary>
        public DateTime Sys4LastUpdateTime
        {
            get { return mSys4LastUpdateTime; }
        }

        protected Int64 mSys4Version;
        ///<summary>
        /// xxx_系统_版本（系统字段）
        ///</summary>
        public Int64 Sys4Version
        {
            get { return mSys4Version; }
        }

        public VersionedModel(IDataReader reader)
            : base(reader)
        { }
    }
}
