/*
 * Info with no extra fields that calls ValueToCache on both construction paths.
 */
using System;
using System.Data;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    public class InfoNoneCode : Wellario.EMS.Models.GSS.Info
    {
        #region Constructed Methods

        public InfoNoneCode()
            : base()
        {
            base.ValueToCache();
        }

        public InfoNoneCode(IDataReader reader)
            : base(reader)
        {
            base.ValueToCache();
        }

        #endregion
    }
}
