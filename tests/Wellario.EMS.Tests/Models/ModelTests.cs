/*
 * Exercises model classes with no server or forms: quantity expressions on bill details, the SQL
 * text and parameters a model generates, rebuilding a model from a DataRow, and CancelEdit rolling
 * back a bill's header, lines and deletion list. The round-trip tests build a DataTable whose
 * columns are named after the insert parameters. Loading back therefore depends on column names
 * matching parameter names.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.SMM;
using Xunit;
using GSS = Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Tests.Models
{
    public class ModelTests
    {
        /// <summary>
        /// Returns every name following an @ in the SQL, without the @, in order of occurrence, so
        /// a repeated parameter appears once for each use.
        /// </summary>
        private static string[] SqlParameterNames(string sql)
        {
            return Regex.Matches(sql, @"@(\w+)").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void BillDetailNumberFollowsItsExpression()
        {
            JobBillDetail detail = new JobBillDetail();
            detail.Copys = 2;
            detail.NumberExpression = "1.5*(2+2)";
            // 1.5 × (2 + 2) = 6, and with Copys 2 the Number is 12.
            Assert.Equal(12m, detail.Number);
            detail.NumberExpression = "2*(3";
            // An unbalanced expression yields 0 rather than throwing.
            Assert.Equal(0m, detail.Number);

            PriceBillDetail price = new PriceBillDetail();
            price.NumberExpression = "10/4";
            Assert.Equal(2.5m, price.Number);
            price.NumberExpression = "1-1";
            // For PriceBillDetail, an expression evaluating to 0 is not taken, and the earlier
            // 10/4 stays.
            Assert.Equal("10/4", price.NumberExpression);
        }

        [Fact]
        public void UserSqlCarriesItsParametersAndLoadsBackFromARow()
        {
            User user = new User { Code = "U01", Name = "张三", Password = "secret" };

            SqlParameter[] insert = user.AE_GetInsertSqlParameters();
            // Sorted lists are compared, so each parameter must appear in the insert SQL as often
            // as it is supplied, and the reverse.
            Assert.Equal(insert.Select(p => p.ParameterName).OrderBy(n => n), SqlParameterNames(user.AE_GetInsertSqlString()).OrderBy(n => n));
            Assert.Equal("Delete From [HRM_User] Where [Id]=@PK_Id", user.AE_GetDeleteSqlString());
            SqlParameter key = user.AE_GetPrimaryKeySqlParameters().Single();
            Assert.Equal(new object[] { "PK_Id", user.Id }, new[] { key.ParameterName, key.Value });

            DataTable table = new DataTable();
            foreach (SqlParameter p in insert)
                table.Columns.Add(p.ParameterName, p.Value is DBNull || p.Value == null ? typeof(string) : p.Value.GetType());
            table.Rows.Add(insert.Select(p => p.Value ?? DBNull.Value).ToArray());

            User loaded = User.AE_GetModelInstance(table.Rows[0]);
            // A model rebuilt from a row is expected to count as already stored.
            Assert.False(loaded.IsNew);
            Assert.Equal(new object[] { user.Id, "U01", "张三", "secret" }, new object[] { loaded.Id, loaded.Code, loaded.Name, loaded.Password });
        }

        [Fact]
        public void UsedBillDetailRowsLoadTheirStoredWasteAndShopAndARowThatCannotBeBuiltIsLeftOut()
        {
            UsedBillDetail detail = new UsedBillDetail { Acc4MaterialPrice = 1m, NumberOut = 10m, NumberUsed = 7m, NumberBackIn = 2m, ShopCode = 40000 };
            // 3 differs from 10 − 7 − 2 = 1, so the assertion shows the stored waste is read back
            // as saved.
            detail.NumberWaste = 3m;
            SqlParameter[] insert = detail.AE_GetInsertSqlParameters();
            DataTable table = new DataTable();
            foreach (SqlParameter p in insert)
                table.Columns.Add(p.ParameterName, p.Value is DBNull || p.Value == null ? typeof(string) : p.Value.GetType());
            table.Rows.Add(insert.Select(p => p.Value ?? DBNull.Value).ToArray());
            // The second row has NumberUsed set to DBNull, which AE_GetModelInstance is expected
            // to leave out, hence Single.
            table.Rows.Add(insert.Select(p => p.ParameterName == "NumberUsed" ? DBNull.Value : p.Value ?? DBNull.Value).ToArray());

            UsedBillDetail loaded = UsedBillDetail.AE_GetModelInstance(table).Cast<UsedBillDetail>().Single();
            Assert.Equal(new object[] { 3m, 10m, 40000 }, new object[] { loaded.NumberWaste, loaded.NOSAVE_SubTotal, loaded.ShopCode });
        }

        [Fact]
        public void BillCancelEditRestoresHeaderAndLinesAndDropsNewOnes()
        {
            GSS.Bill bill = new GSS.Bill { Remark = "原备注" };
            GSS.BillDetail kept = new GSS.BillDetail { InnerOrder = 1 };
            GSS.BillDetail removed = new GSS.BillDetail { InnerOrder = 2 };
            kept.SetIsNotNew();
            removed.SetIsNotNew();
            bill.SetIsNotNew();
            bill.Details.Add(kept);
            // Bill and lines are marked not new and committed, making this the state CancelEdit
            // returns to.
            bill.CommitEdit();
            Assert.False(bill.IsDirty);

            bill.Remark = "新备注";
            kept.InnerOrder = 9;
            bill.Details2Delete.Add(removed);
            // Queuing a deletion and adding a line both make the bill dirty.
            bill.Details.Add(new GSS.BillDetail());
            Assert.True(bill.IsDirty);

            bill.CancelEdit();
            Assert.Equal("原备注", bill.Remark);
            // After cancelling, Details holds kept then removed, the added line is gone, and the
            // deletion list is empty.
            Assert.Equal(new[] { kept, removed }, bill.Details.Cast<GSS.BillDetail>());
            Assert.Equal(1, kept.InnerOrder);
            Assert.Empty(bill.Details2Delete);
            Assert.False(bill.IsDirty);

            // Queuing a deletion after the cancel marks the bill dirty again, so change tracking
            // still works.
            bill.Details2Delete.Add(removed);
            Assert.True(bill.IsDirty);
        }
    }
}
