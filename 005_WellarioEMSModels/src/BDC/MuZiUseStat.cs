/*
 * Holds design, version and use counters for one statistic and derives a whole-number usage
 * percentage from them for display.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.BDC
{
    [Serializable]
    [ModelDataAttribute]
    public class MuZiUseStat : Dalsalia.Data.Models.Model
    {
        private int mNumberOfDesign = 0;
        public int NumberOfDesign
        {
            get { return this.mNumberOfDesign; }
            set { this.mNumberOfDesign = value; }
        }
        private int mNumberOfVersion = 0;
        public int NumberOfVersion
        {
            get { return this.mNumberOfVersion; }
            set { this.mNumberOfVersion = value; }
        }
        private int mNumberOfUse = 0;
        public int NumberOfUse
        {
            get { return this.mNumberOfUse; }
            set { this.mNumberOfUse = value; }
        }
        public string PercentOfUse
        {
            // The integer division truncates, so Use 7 and Design 3 give 700 / 3 = 233, shown as
            // "233". A zero version or design count shows "-".
            get { if (this.mNumberOfVersion == 0 || this.mNumberOfDesign == 0) return "-"; else return System.Convert.ToInt32(100 * this.mNumberOfUse / this.mNumberOfDesign).ToString(); }
        }
    }
}
