/*
 * Adds a Code to Info, converted by StringEnhanced.ConvertToDBCCase on every assignment.
 */
using System;
using System.Data;
using Wellario.Common.Utilities;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    public class InfoCoded : Wellario.EMS.Models.GSS.Info
    {
        public InfoCoded()
            : base()
        {
            mCode = String.Empty;

            // Called only after all defaults, including mCode, are in place.
            base.ValueToCache();
        }

        public InfoCoded(IDataReader reader)
            : base(reader)
        {
            base.ValueToCache();
        }

        protected String mCode;
        public String Code
        {
            get { return mCode; }
            set { mCode = StringEnhanced.ConvertToDBCCase(value); }
        }
    }
}
