/*
 * Read-only description of a predefined view spec: code, name, description and a version number.
 * No member of this class writes these fields, so their values come only through the reader
 * constructor. ToString returns Description rather than Name, so string conversion shows the
 * description.
 */
using System.Data;
using Dalsalia.Data.Models;

namespace Wellario.EMS.Models.BDC
{
    /// <summary>
    /// 预定义数据对象
    /// </summary>
    [ System.Serializable ]
    public class PredefineViewSpec : Model
    {
        private string mCode;
        public string Code
        {
            get { return mCode; }
        }

        private string mName;
        public string Name
        {
            get { return mName; }
        }

        private string mDescription;
        public string Description
        {
            get { return mDescription; }
        }

        private long mSys4Version;
        public long Sys4Version
        {
            get { return mSys4Version; }
        }

        public PredefineViewSpec(IDataReader reader)
            : base(reader)
        {
            base.ValueToCache();
        }

        /// <summary>
        /// 返回 PredefineViewSpec 的字符串形式.
        /// </summary>
        /// <returns>字符串.</returns>
        public override string ToString()
        {
            return this.Description;
        }
    }
}
