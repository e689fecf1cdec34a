/*
 * Serializable holder grouping two DataTables, JobBills and JobBills4Topping, with an ADStrings
 * text and one integer count; it holds data only.
 */
using System;

namespace Wellario.EMS.Models.EPA
{
    [System.Serializable()]
    public class BSB4ProduceData
    {
        /// <summary>
        /// Each table starts as its own empty instance, so filling one never alters the other
        /// unless a caller assigns one table to both.
        /// </summary>
        private System.Data.DataTable mJobBills = new System.Data.DataTable();
        public System.Data.DataTable JobBills
        {
            get { return mJobBills; }
            set { mJobBills = value; }
        }

        private System.Data.DataTable mJobBills4Topping = new System.Data.DataTable();
        public System.Data.DataTable JobBills4Topping
        {
            get { return mJobBills4Topping; }
            set { mJobBills4Topping = value; }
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
    }
}
