/*
 * A Customer of the "Organ" kind that adds two enum item codes, for staff size and type. The
 * parameterless constructor starts both codes empty, while the reader constructor leaves filling
 * them to the Customer base.
 */
using System;
using System.Data;

namespace Wellario.EMS.Models.CRM
{
    [Serializable]
    public class OrganCustomer : Customer
    {
        private string mStaffSizeEnumItemCode;
        public string StaffSizeEnumItemCode
        {
            get { return mStaffSizeEnumItemCode; }
            set { mStaffSizeEnumItemCode = value; }
        }

        private string mTypeEnumItemCode;
        public string TypeEnumItemCode
        {
            get { return mTypeEnumItemCode; }
            set { mTypeEnumItemCode = value; }
        }

        public OrganCustomer()
            : base("Organ")
        {
            mStaffSizeEnumItemCode = string.Empty;
            mTypeEnumItemCode = string.Empty;

            // ValueToCache runs after both codes are set, so it sees their final values rather
            // than nulls.
            base.ValueToCache();
        }

        public OrganCustomer(IDataReader reader)
            : base(reader)
        {
            base.ValueToCache();
        }
    }
}
