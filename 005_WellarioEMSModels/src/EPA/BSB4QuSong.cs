/*
 * Serializable wrapper for one DataTable, QuSongRecord, which starts empty rather than null.
 */
using System;

namespace Wellario.EMS.Models.EPA
{
    [System.Serializable()]
    public class BSB4QuSong
    {
        private System.Data.DataTable mQuSongRecord = new System.Data.DataTable();
        public System.Data.DataTable QuSongRecord
        {
            get { return mQuSongRecord; }
            set { mQuSongRecord = value; }
        }
    }
}
