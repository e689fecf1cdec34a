/*
 * One sync item that a shop pushes to the services side: a numeric code, an action name, up to
 * five string parameters, and a flag saying whether the item must succeed. The parameterless
 * constructor starts with code 0, empty strings and the flag off. The reader constructor takes all
 * values from base(reader). What the action and parameters mean is decided by whatever code
 * consumes the item, not here.
 */
using System;

using System.Data;

using Dalsalia.Data.Models;

namespace Wellario.EMS.Models.NBS
{
    /// <summary>
    /// 门店推送Sync至Services
    /// </summary>
    [Serializable]
    public class SyncPushToServices : Model
    {
        private long mCode;
        public long Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        private string mAction;
        public string Action
        {
            get { return mAction; }
            set { mAction = value; }
        }

        private string mParameter1;
        public string Parameter1
        {
            get { return mParameter1; }
            set { mParameter1 = value; }
        }

        private string mParameter2;
        public string Parameter2
        {
            get { return mParameter2; }
            set { mParameter2 = value; }
        }

        private string mParameter3;
        public string Parameter3
        {
            get { return mParameter3; }
            set { mParameter3 = value; }
        }

        private string mParameter4;
        public string Parameter4
        {
            get { return mParameter4; }
            set { mParameter4 = value; }
        }

        private string mParameter5;
        public string Parameter5
        {
            get { return mParameter5; }
            set { mParameter5 = value; }
        }

        /// <summary>
        /// IsMustSucceed defaults to false, and no member of this class acts on it.
        /// </summary>
        private bool mIsMustSucceed;
        public bool IsMustSucceed
        {
            get { return mIsMustSucceed; }
            set { mIsMustSucceed = value; }
        }

        public SyncPushToServices()
        {
            mCode = 0;
            mAction = string.Empty;
            mParameter1 = string.Empty;
            mParameter2 = string.Empty;
            mParameter3 = string.Empty;
            mParameter4 = string.Empty;
            mParameter5 = string.Empty;

            mIsMustSucceed = false;
            // ValueToCache runs after every field is set, so it sees the defaults rather than
            // nulls.
            base.ValueToCache();
        }

        public SyncPushToServices(IDataReader reader)
            : base(reader)
        {
            base.ValueToCache();
        }
    }
}
