/*
 * Holds the details of a licensed product. The core identity is series, generation, spec, serial
 * number and service end date. There are three optional name and value extension pairs and a set
 * of feature flags. The identity and flags can be set freely. The extension pairs are fixed by the
 * full constructor, since their properties only have getters. The parameterless constructor leaves
 * the pairs null, the numbers zero and the date at DateTime.MinValue. Code is computed on each
 * read from series, generation and spec, and it never stores a value.
 */
using System;

namespace Wellario.EMS.Models
{
    [System.Serializable]
    public class EMSProduct
    {
        #region declare member variables.
        private int mGeneration = 0;
        private string mSeries = null;
        private int mSpec = 0;
        /// <summary>
        /// Stays at DateTime.MinValue until assigned, which is the value a product built with the
        /// parameterless constructor reports.
        /// </summary>
        private DateTime mServiceEndDate = DateTime.MinValue;
        private string mSN = null;

        /// <summary>
        /// The extension pairs have no setters. The full constructor is the only way to fill them,
        /// and they remain null otherwise.
        /// </summary>
        private string mExtendPara1Name = null;
        private string mExtendPara2Name = null;
        private string mExtendPara3Name = null;
        private string mExtendPara1Value = null;
        private string mExtendPara2Value = null;
        private string mExtendPara3Value = null;

        /// <summary>
        /// All feature flags start false and change only through their setters. No constructor
        /// argument touches them.
        /// </summary>
        private bool mSmartFactoryModel4ClientUseOnly = false;
        private bool mNextGenerationMode4ClientUseOnly = false;
        private bool mEnableZSM = false;
        private bool mEnableIAS = false;
        private bool mEnableAppointPrintCount = false;
        #endregion

        #region declare public properties.
        /// <summary>
        /// 服务截至日期。
        /// </summary>
        public DateTime ServiceEndDate
        {
            get { return mServiceEndDate; }
            set { mServiceEndDate = value; }
        }

        /// <summary>
        /// 产品系列
        /// </summary>
        public string Series
        {
            get { return mSeries; }
            set { mSeries = value; }
        }

        /// <summary>
        /// 产品代次
        /// </summary>
        public int Generation
        {
            get { return mGeneration; }
            set { mGeneration = value; }
        }

        /// <summary>
        /// 产品规格。
        /// </summary>
        public int Spec
        {
            get { return mSpec; }
            set { mSpec = value; }
        }

        /// <summary>
        /// 产品S/N
        /// </summary>
        public string SN
        {
            get { return mSN; }
            set { mSN = value; }
        }

        public string ExtendPara1Name
        {
            get { return mExtendPara1Name; }
        }

        public string ExtendPara2Name
        {
            get { return mExtendPara2Name; }
        }

        public string ExtendPara3Name
        {
            get { return mExtendPara3Name; }
        }

        public string ExtendPara1Value
        {
            get { return mExtendPara1Value; }
        }

        public string ExtendPara2Value
        {
            get { return mExtendPara2Value; }
        }

        public string ExtendPara3Value
        {
            get { return mExtendPara3Value; }
        }
        #endregion

        #region additional public properties.
        /// <summary>
        /// 产品编码。
        /// </summary>
        public string Code
        {
            // Joins series, generation and spec with no separator. For example, series "AB",
            // generation 3 and spec 12 give "AB312". A null series formats as an empty string, so
            // the result would be "312".
            get { return string.Format("{0}{1}{2}", mSeries, mGeneration.ToString(), mSpec.ToString()); }
        }

        public bool SmartFactoryModel4ClientUseOnly
        {
            get { return mSmartFactoryModel4ClientUseOnly; }
            set { mSmartFactoryModel4ClientUseOnly = value; }
        }
        public bool NextGenerationMode4ClientUseOnly
        {
            get { return mNextGenerationMode4ClientUseOnly; }
            set { mNextGenerationMode4ClientUseOnly = value; }
        }
        public bool EnableZSM
        {
            get { return mEnableZSM; }
            set { mEnableZSM = value; }
        }
        public bool EnableIAS
        {
            get { return mEnableIAS; }
            set { mEnableIAS = value; }
        }

        /// <summary>
        /// 系统是否可"指定打印机打印指定数量报表"。
        /// </summary>
        public bool EnableAppointPrintCount
        {
            get { return mEnableAppointPrintCount; }
            set { mEnableAppointPrintCount = value; }
        }
        #endregion


        /// <summary>
        /// Leaves every field at its declared default, and Code then reads as "00" because both
        /// numbers are zero.
        /// </summary>
        public EMSProduct() { }

        /// <summary>
        /// The arguments come in name-then-value order for each extension pair, while the fields
        /// are declared as all names followed by all values. Keep the pairing when editing the
        /// assignments.
        /// </summary>
        public EMSProduct
            (string series, int generation, int spec, string sn,
            DateTime serviceEndDate,
            string exp1Name, string exp1Value, 
            string exp2Name, string exp2Value, 
            string exp3Name, string exp3Value)
        {
            mSeries = series;
            mGeneration = generation;
            mSpec = spec;
            mSN = sn;
            mServiceEndDate = serviceEndDate;

            mExtendPara1Name = exp1Name;
            mExtendPara1Value = exp1Value;
            mExtendPara2Name = exp2Name;
            mExtendPara2Value = exp2Value;
            mExtendPara3Name = exp3Name;
            mExtendPara3Value = exp3Value;
        }
    }
}
