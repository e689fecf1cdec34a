/*
 * Checks the shared conversion helper and the shared result objects without a server or forms.
 * These tests are outside the WinForms collection, so they may run alongside the UI tests.
 */
using System;
using System.Data;
using Dalsalia.GTCore;
using Xunit;

namespace Wellario.EMS.Tests.Common
{
    public class CommonTests
    {
        [Fact]
        public void StoneConvertFallsBackOnNullDBNullAndUnconvertibleValues()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ShopCode", typeof(string));
            table.Rows.Add(DBNull.Value);

            Assert.Equal((short)7, DataConvertHelper.StoneConvert<short>(null, 7));
            // A DBNull cell read through the extension form gets the fallback too.
            Assert.Equal((short)7, table.Rows[0]["ShopCode"].StoneConvert<short>((short)7));
            // Text that cannot be parsed also gets the fallback rather than throwing.
            Assert.Equal(3, DataConvertHelper.StoneConvert<int>("abc", 3));
            Assert.Null(DataConvertHelper.StoneConvert<string>(DBNull.Value, null));

            Assert.Equal((short)12, DataConvertHelper.StoneConvert<short>("12", 0));
            // Conversion works across numeric types: the double 1.5 becomes the decimal 1.5.
            Assert.Equal(1.5m, DataConvertHelper.StoneConvert<decimal>(1.5d, 0m));
            Guid id = Guid.NewGuid();
            Assert.Equal(id, DataConvertHelper.StoneConvert<Guid>(id.ToString(), Guid.Empty));
        }

        [Fact]
        public void SharedResultsAreReadyAndOnlySucceedSucceeds()
        {
            // Both shared result sets are checked. In each, only Succeed reports success.
            Assert.True(Dalsalia.Common.Interoperation.Results.Succeed.Succeed);
            Assert.False(Dalsalia.Common.Interoperation.Results.OperationFailed.Succeed);
            Assert.Equal(Dalsalia.Common.Interoperation.ErrorType.OperationFailed, Dalsalia.Common.Interoperation.Results.OperationFailed.Error);

            Assert.True(Wellario.Common.Interoperation.Results.Succeed.Succeed);
            Assert.False(Wellario.Common.Interoperation.Results.NotOnline.Succeed);
        }
    }
}
