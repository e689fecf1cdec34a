/*
 * A predefined view loaded from a data reader. It holds its own code and name, a spec code, an
 * SPName, a description, an ordering number, ten parameter name slots and ten value slots, version
 * conditions and a version number. Every property is read-only and no member of this class writes
 * the backing fields, so all values come through the reader constructor. ToString returns Name,
 * whereas PredefineViewSpec returns its Description.
 */
using System.Data;
using Dalsalia.Data.Models;

namespace Wellario.EMS.Models.BDC
{
    /// <summary>
    /// 预定义数据对象
    /// </summary>
    [ System.Serializable ]
    public class PredefineView : Model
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

        /// <summary>
        /// SpecCode is a plain string; nothing in this class loads or checks a PredefineViewSpec
        /// for it.
        /// </summary>
        private string mSpecCode;
        public string SpecCode
        {
            get { return mSpecCode; }
        }

        private string mSPName;
        public string SPName
        {
            get { return mSPName; }
        }

        private string mDescription;
        public string Description
        {
            get { return mDescription; }
        }

        /// <summary>
        /// InnerOrder is only stored here; no comparer or sort in this class uses it.
        /// </summary>
        private int mInnerOrder;
        public int InnerOrder
        {
            get { return mInnerOrder; }
        }

        /// <summary>
        /// The ten name slots and ten value slots are separate properties with no collection or
        /// count. Code that needs them has to read each slot by its number.
        /// </summary>
        private string mParameterName1;
        public string ParameterName1
        {
            get { return mParameterName1; }
        }

        private string mParameterName2;
        public string ParameterName2
        {
            get { return mParameterName2; }
        }

        private string mParameterName3;
        public string ParameterName3
        {
            get { return mParameterName3; }
        }

        private string mParameterName4;
        public string ParameterName4
        {
            get { return mParameterName4; }
        }

        private string mParameterName5;
        public string ParameterName5
        {
            get { return mParameterName5; }
        }

        private string mParameterName6;
        public string ParameterName6
        {
            get { return mParameterName6; }
        }

        private string mParameterName7;
        public string ParameterName7
        {
            get { return mParameterName7; }
        }

        private string mParameterName8;
        public string ParameterName8
        {
            get { return mParameterName8; }
        }

        private string mParameterName9;
        public string ParameterName9
        {
            get { return mParameterName9; }
        }

        private string mParameterName10;
        public string ParameterName10
        {
            get { return mParameterName10; }
        }

        private string mParameterValue1;
        public string ParameterValue1
        {
            get { return mParameterValue1; }
        }

        private string mParameterValue2;
        public string ParameterValue2
        {
            get { return mParameterValue2; }
        }

        private string mParameterValue3;
        public string ParameterValue3
        {
            get { return mParameterValue3; }
        }

        private string mParameterValue4;
        public string ParameterValue4
        {
            get { return mParameterValue4; }
        }

        private string mParameterValue5;
        public string ParameterValue5
        {
            get { return mParameterValue5; }
        }

        private string mParameterValue6;
        public string ParameterValue6
        {
            get { return mParameterValue6; }
        }

        private string mParameterValue7;
        public string ParameterValue7
        {
            get { return mParameterValue7; }
        }

        private string mParameterValue8;
        public string ParameterValue8
        {
            get { return mParameterValue8; }
        }

        private string mParameterValue9;
        public string ParameterValue9
        {
            get { return mParameterValue9; }
        }

        private string mParameterValue10;
        public string ParameterValue10
        {
            get { return mParameterValue10; }
        }

        /// <summary>
        /// VersionConditions and Sys4Version are only stored; no member of this class compares or
        /// evaluates them.
        /// </summary>
        private string mVersionConditions;
        public string VersionConditions
        {
            get { return mVersionConditions; }
        }

        private long mSys4Version;
        public long Sys4Version
        {
            get { return mSys4Version; }
        }

        /// <summary>
        /// This is the only constructor and it takes a reader, so a PredefineView cannot be built
        /// empty in code. ValueToCache runs after base(reader).
        /// </summary>
        public PredefineView(IDataReader reader)
            : base(reader)
        {
            base.ValueToCache();
        }

        /// <summary>
        /// 返回 PredefineView 的字符串形式.
        /// </summary>
        /// <returns>字符串.</returns>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
