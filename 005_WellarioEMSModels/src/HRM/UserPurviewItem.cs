/*
 * Read-only permission point built from a data reader. Every field is exposed through a getter
 * only, and the sole constructor takes an IDataReader and calls ValueToCache after the base reader
 * constructor has run. ToString returns the name, which is null when none was loaded.
 */
using System;
using System.Data;
using Dalsalia.Data.Models.Attributes;

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// 权限点
    /// </summary>
    /// <remarks>
    /// 单体模式
    /// </remarks>
    [Serializable]
    public class UserPurviewItem : Dalsalia.Data.Models.Model
    {
        private Int64 mSys4Version;
        private String mCode;
        private String mSubSystemName;
        private String mOperObject;
        private String mName;
        /// <summary>
        /// Held as a String, unlike the Int32 InnerOrder of BillDetail.
        /// </summary>
        private String mInnerOrder;
        private Int32 mImportant;
        private String mNeededPreItems;
        private String mVersionConditions;

        public String Code
        {
            get { return mCode; }
        }
        public String SubSystemName
        {
            get { return mSubSystemName; }
        }
        public String OperObject
        {
            get { return mOperObject; }
        }
        public String Name
        {
            get { return mName; }
        }
        public String InnerOrder
        {
            get { return mInnerOrder; }
        }
        public Int32 Important
        {
            get { return mImportant; }
        }
        public String NeededPreItems
        {
            get { return mNeededPreItems; }
        }
        public String VersionConditions
        {
            get { return mVersionConditions; }
        }
        public Int64 Sys4Version
        {
            get { return mSys4Version; }
        }

        public UserPurviewItem(IDataReader reader)
            : base(reader)
        {
            // Runs after the base reader constructor, so it follows whatever that constructor
            // loaded.
            ValueToCache();
        }
        public override string ToString()
        {
            return mName;
        }
    }
}
