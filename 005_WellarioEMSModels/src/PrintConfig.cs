/*
 * Collects the data for a report print. There are main parameters and records, plus parameters and
 * records for each named sub-report. Parameters are upserted by name, so a later value replaces an
 * earlier one. Records are flattened from DataRow objects into dictionaries keyed by column name,
 * and are then appended unless that same dictionary instance is already present. Sub-report
 * entries are created lazily on first use of a sub-report name. All collections are exposed
 * directly, so callers may also change them without these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Wellario.EMS.Models
{
    [System.Serializable]
    public class PrintConfig
    {
        /// <summary>
        /// Only a getter exists, but the returned dictionary is the live one, so callers can add or
        /// remove entries directly.
        /// </summary>
        private IDictionary<string, object> mMainParameters = new Dictionary<string, object>();
        public IDictionary<string, object> MainParameters
        {
            get { return mMainParameters; }
        }

        private IList<IDictionary<string, object>> mMainRecords = new List<IDictionary<string, object>>();
        /// <summary>
        /// Assigning this replaces the list that AddMainRecord appends to. Records added earlier
        /// stay in the old list.
        /// </summary>
        public IList<IDictionary<string, object>> MainRecords
        {
            get { return mMainRecords; }
            set { mMainRecords = value; }
        }

        private IDictionary<string, IDictionary<string, object>> mSubParameters = new Dictionary<string, IDictionary<string, object>>();
        public IDictionary<string, IDictionary<string, object>> SubParameters
        {
            get { return mSubParameters; }
        }

        private IDictionary<string, IList<IDictionary<string, object>>> mSubRecords = new Dictionary<string, IList<IDictionary<string, object>>>();
        public IDictionary<string, IList<IDictionary<string, object>>> SubRecords
        {
            get { return mSubRecords; }
        }

        /// <summary>
        /// Upserts the entry, so calling it twice with the same name keeps only the second value.
        /// </summary>
        public void AddMainParameter(string name, object value)
        {
            if (mMainParameters.Keys.Contains(name))
            {
                mMainParameters[name] = value;
            }
            else
            {
                mMainParameters.Add(name, value);
            }
        }
        /// <summary>
        /// Creates the sub-report's parameter dictionary on first use, then upserts the entry just
        /// as AddMainParameter does.
        /// </summary>
        public void AddSubParameter(string subReportName, string name, object value)
        {
            if (!mSubParameters.ContainsKey(subReportName))
            {
                mSubParameters.Add(subReportName, new Dictionary<string, object>());
            }
            if (!mSubParameters.ContainsKey(subReportName)) { return; }

            if (mSubParameters[subReportName].Keys.Contains(name))
            {
                mSubParameters[subReportName][name] = value;
            }
            else
            {
                mSubParameters[subReportName].Add(name, value);
            }
        }

        public void AddMainRecord(IDictionary<string, object> record)
        {
            // The duplicate check compares dictionary references. Adding the same instance twice
            // stores it once. Two separate dictionaries with equal contents are both stored.
            if (!mMainRecords.Contains(record)) mMainRecords.Add(record);
        }
        public void AddMainRecord(DataRow row)
        {
            if (row == null) return;

            // Builds a fresh dictionary for every call. Adding the same DataRow twice therefore
            // stores two records. A null column value arrives as DBNull.Value.
            IDictionary<string, object> item = new Dictionary<string, object>();
            foreach (DataColumn dc in row.Table.Columns)
            {
                item.Add(dc.ColumnName, row[dc]);
            }
            AddMainRecord(item);
        }
        public void AddMainRecord(DataRow[] rows)
        {
            // A null array is ignored. A null element inside the array is skipped by the
            // single-row overload.
            if (rows == null) return;

            foreach (DataRow r in rows)
            {
                AddMainRecord(r);
            }
        }

        /// <summary>
        /// Creates the record list for the sub-report on first use. It then applies the same
        /// reference-based duplicate check as AddMainRecord.
        /// </summary>
        public void AddSubRecord(string subReportName, IDictionary<string, object> record)
        {
            if (!mSubRecords.ContainsKey(subReportName))
            {
                mSubRecords.Add(subReportName, new List<IDictionary<string, object>>());
            }
            if (!mSubRecords.ContainsKey(subReportName)) { return; }

            if (!mSubRecords[subReportName].Contains(record))
            {
                mSubRecords[subReportName].Add(record);
            }
        }
        public void AddSubRecord(string subReportName, DataRow row)
        {
            if (row == null) return;

            // Flattens the row exactly as the main-record overload does, so each call again
            // produces a new record.
            IDictionary<string, object> item = new Dictionary<string, object>();
            foreach (DataColumn dc in row.Table.Columns)
            {
                item.Add(dc.ColumnName, row[dc]);
            }
            AddSubRecord(subReportName, item);
        }
        public void AddSubRecord(string subReportName, DataRow[] rows)
        {
            if (rows == null) return;

            foreach (DataRow r in rows)
            {
                AddSubRecord(subReportName, r);
            }
        }
    }
}
