/*
 * Holds the settings for several add-ons in one serializable object: an FTP connection, a
 * short-message switch, a BSB version, and a group of NBS paths, codes and a password. Every field
 * has a plain getter and setter and a default, so a newly built instance has usable values without
 * loading anything. No member checks, combines or validates the values.
 */
using System;

namespace Wellario.EMS.Models.EPA
{
    [Serializable]
    public class EPAConfiger
    {
        /// <summary>
        /// FtpEPAVersion and BSBEPAVersion default to the four-letter text "NULL", not a null
        /// reference, while SMSEPAVersion defaults to an empty string. Code that tests for "no
        /// version" must match each field's own default.
        /// </summary>
        private string mFtpEPAVersion = "NULL";
        public string FtpEPAVersion
        {
            get { return mFtpEPAVersion; }
            set { mFtpEPAVersion = value; }
        }

        /// <summary>
        /// The FTP defaults point at the loopback address on port 21, the standard FTP control
        /// port.
        /// </summary>
        private string mFtpServer = "127.0.0.1";
        public string FtpServer
        {
            get { return mFtpServer; }
            set { mFtpServer = value; }
        }

        private int mFtpServerPort = 21;
        public int FtpServerPort
        {
            get { return mFtpServerPort; }
            set { mFtpServerPort = value; }
        }

        private string mFtpOperator = "ftp_operator";
        public string FtpOperator
        {
            get { return mFtpOperator; }
            set { mFtpOperator = value; }
        }

        private string mFtpOperatorPWD = "FTP_PASSWORD_PLACEHOLDER";
        public string FtpOperatorPWD
        {
            get { return mFtpOperatorPWD; }
            set { mFtpOperatorPWD = value; }
        }

        private string mSMSEPAVersion = "";
        public string SMSEPAVersion
        {
            get { return mSMSEPAVersion; }
            set { mSMSEPAVersion = value; }
        }

        /// <summary>
        /// Defaults to true, so short messages are enabled unless this is set to false.
        /// </summary>
        private bool mSMSIsSendShortMessage = true;
        public bool SMSIsSendShortMessage
        {
            get { return mSMSIsSendShortMessage; }
            set { mSMSIsSendShortMessage = value; }
        }

        private bool mFTPIsSameAsMainApp = false;
        public bool FTPIsSameAsMainApp
        {
            get { return mFTPIsSameAsMainApp; }
            set { mFTPIsSameAsMainApp = value; }
        }

        private string mBSBEPAVersion = "NULL";
        public string BSBEPAVersion
        {
            get { return mBSBEPAVersion; }
            set { mBSBEPAVersion = value; }
        }

        /// <summary>
        /// The NBS path, code and password fields start as empty strings.
        /// </summary>
        private string mNBSPath4Services = string.Empty;
        public string NBSPath4Services
        {
            get { return mNBSPath4Services; }
            set { mNBSPath4Services = value; }
        }

        private string mNBSPath4Data = string.Empty;
        public string NBSPath4Data
        {
            get { return mNBSPath4Data; }
            set { mNBSPath4Data = value; }
        }

        private string mNBSEnterpriseCode = string.Empty;
        public string NBSEnterpriseCode
        {
            get { return mNBSEnterpriseCode; }
            set { mNBSEnterpriseCode = value; }
        }

        private string mNBSBaseEnterpirseCode = string.Empty;
        public string NBSBaseEnterpirseCode
        {
            get { return mNBSBaseEnterpirseCode; }
            set { mNBSBaseEnterpirseCode = value; }
        }

        private string mNBSPassword = string.Empty;
        public string NBSPassword
        {
            get { return mNBSPassword; }
            set { mNBSPassword = value; }
        }

        /// <summary>
        /// Unlike the other NBS strings, NBSFileStorePath has no initializer and stays null until
        /// set.
        /// </summary>
        private string mNBSFileStorePath;
        public string NBSFileStorePath
        {
            get { return mNBSFileStorePath; }
            set { mNBSFileStorePath = value; }
        }
    }
}
