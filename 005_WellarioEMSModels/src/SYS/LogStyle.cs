/*
 * Describes a log style as a code, a value and a description, all exposed read-only. A new
 * instance only receives a fresh Id, and a loaded one is filled by the base constructor from the
 * reader. Neither constructor takes a cache snapshot.
 */
using System;
using System.Data;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 日志样式
    /// 	
    /// </summary>
    public class LogStyle : Wellario.EMS.Models.GSS.EMSModel
    {
        #region Constructors
        
        public LogStyle()
        {
            this.mId = Guid.NewGuid();
        }
        public LogStyle(IDataReader reader)
            : base(reader)
        {

        }

        #endregion

        #region Variables member
        private string mCode;
        private string mValue;
        private string mDescription;
        #endregion

        #region Properties

        public string Code
        {
            get { return mCode; }
        }
        public string Value
        {
            get { return mValue; }
        }
        public string Description
        {
            get { return mDescription; }
        }
        #endregion
    }
}
