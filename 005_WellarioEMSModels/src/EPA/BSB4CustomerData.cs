/*
 * Serializable holder grouping a job-bill DataTable, an ADStrings text and two integer counts; it
 * has no logic, so every member is a plain get/set over its field.
 */
using System;

namespace Wellario.EMS.Models.EPA
{
    [System.Serializable()]
    public class BSB4CustomerData
    {
        /// <summary>
        /// Starts as an empty table, so JobBills is never null unless a caller assigns null.
        /// </summary>
        private System.Data.DataTable mJobBills = new System.Data.DataTable();
        public System.Data.DataTable JobBills
        {
            get { return mJobBills; }
            set { mJobBills = value; }
        }

        private string mADStrings = string.Empty;
        public string ADStrings
        {
            get { return mADStrings; }
            set { mADStrings = value; }
        }

        private int mStat4JobBillsNumber = 0;
        public int Stat4JobBillsNumber
        {
            get { return mStat4JobBillsNumber; }
            set { mStat4JobBillsNumber = value; }
        }

        private int mStat4OrderBillsNumber = 0;
        public int Stat4OrderBillsNumber 
        {
            get { return mStat4OrderBillsNumber; }
            set { mStat4OrderBillsNumber = value; }
        }
    }
}
